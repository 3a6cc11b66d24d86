/*
 * Root of the controller data model. Each object carries an ExternalId string, written as an XML
 * attribute, and a number No, written as an element and starting at 1. Copying works in two steps
 * that subclasses repeat. The virtual DeepCopy creates a fresh instance of its own type and hands
 * it to a static DeepCopy, which copies fields from source to target. Subclasses call their base's
 * static DeepCopy first and then copy their own fields.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	// The XmlInclude list lets XmlSerializer write and read these subtypes wherever a member is
	// declared as CoreObject. A new subtype used in such a place needs to be listed here or made
	// known to the serializer another way.
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(ClearingExtension))]
	[System.Xml.Serialization.XmlInclude(typeof(LampFlagsElement))]
	[System.Xml.Serialization.XmlInclude(typeof(LampenUeberwachungPrimaer))]
	[System.Xml.Serialization.XmlInclude(typeof(LogInput))]
	[System.Xml.Serialization.XmlInclude(typeof(BaseObject))]
	[System.Xml.Serialization.XmlInclude(typeof(HolidayBasic))]
	[System.Xml.Serialization.XmlInclude(typeof(PartIntDeactivation))]
	[System.Xml.Serialization.XmlInclude(typeof(Command))]
	[System.Xml.Serialization.XmlInclude(typeof(DepSgElement))]
	[System.Xml.Serialization.XmlInclude(typeof(ChannelProp))]
	[System.Xml.Serialization.XmlInclude(typeof(OverlapElement))]
	[System.Xml.Serialization.XmlInclude(typeof(PtDirRpInfo))]
	[System.Xml.Serialization.XmlInclude(typeof(StageSequenceElement))]
	[System.Xml.Serialization.XmlInclude(typeof(SignalSequenceElement))]
	[System.Xml.Serialization.XmlInclude(typeof(SignalSequenceMinTime))]
	[System.Xml.Serialization.XmlInclude(typeof(SignalSequenceScalaElement))]
	[System.Xml.Serialization.XmlInclude(typeof(SignalSequenceTransition))]
	[System.Xml.Serialization.XmlInclude(typeof(SignalChamber))]
	[System.Xml.Serialization.XmlInclude(typeof(PlusModule))]
	[System.Xml.Serialization.XmlInclude(typeof(TotalCurrentChannel))]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class CoreObject: ICloneable
	{
		private string _externalId;
		// The default of 1 applies to every new instance, including the fresh target built by
		// DeepCopy, until the source value overwrites it.
		private int _no = 1;
		
		[System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ExternalId
		{
			get
			{
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int No
		{
			get
			{
				return _no;
			}
			set
			{
				_no = value;
			}
		}
		
		// Copies both fields by assignment; sharing the string is harmless because strings are
		// immutable. Both arguments must be non-null.
		public static void DeepCopy(CoreObject source, CoreObject target)
		{
			target.ExternalId = source.ExternalId;
			target.No = source.No;
		}
		
		public virtual System.Object DeepCopy()
		{
			CoreObject tmp = new CoreObject();
			DeepCopy(this, tmp);
			return tmp;
		}
	}
}
