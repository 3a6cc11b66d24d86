/*
 * Groups SignalSequenceScalaElement entries in a lazily created list and holds two optional
 * references to special monitored minimum green and minimum red signal indications. DeepCopy
 * copies the BaseObject state, appends a copy of each element, then copies each reference that is
 * set.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SignalSequenceScala : BaseObject, ICloneable
	{
		private CoreObjectList<SignalSequenceScalaElement> _elementList;
		private ObjectReference _specialMonitoredMinGreenSignalIndicationRef;
		private ObjectReference _specialMonitoredMinRedSignalIndicationRef;
		/// <summary>
		/// Both path constants hold the same string, the element list under
		/// SignalSequenceScalaList. As const values they are compiled into any code that reads
		/// them.
		/// </summary>
		public const string SpecialMonitoredMinGreenSignalIndicationRefPath = "/SignalGroupList/Signalisation/SignalSequenceScalaList/ElementList";
		public const string SpecialMonitoredMinRedSignalIndicationRefPath = "/SignalGroupList/Signalisation/SignalSequenceScalaList/ElementList";
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<SignalSequenceScalaElement> ElementList
		{
			get
			{
				if (_elementList == null) {
					// int.MaxValue goes where the other lists here pass a MAX_INSTANCES constant,
					// so this class sets no small bound of its own on the element count.
					_elementList = new CoreObjectList<SignalSequenceScalaElement>(int.MaxValue, 0);
				}
				return this._elementList;
			}
			set
			{
				this._elementList = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference SpecialMonitoredMinGreenSignalIndicationRef
		{
			get
			{
				return this._specialMonitoredMinGreenSignalIndicationRef;
			}
			set
			{
				this._specialMonitoredMinGreenSignalIndicationRef = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference SpecialMonitoredMinRedSignalIndicationRef
		{
			get
			{
				return this._specialMonitoredMinRedSignalIndicationRef;
			}
			set
			{
				this._specialMonitoredMinRedSignalIndicationRef = value;
			}
		}

	
		public static void DeepCopy(SignalSequenceScala source, SignalSequenceScala target)
		{
			BaseObject.DeepCopy(source, target);
			// The getter makes the source list non-null, so an empty source just adds nothing.
			// Copied elements are added after any the target already holds.
			if (source.ElementList != null) {
				foreach (SignalSequenceScalaElement child in source.ElementList) {
					target.ElementList.Add((SignalSequenceScalaElement)child.DeepCopy());
				}
			}
			// Each reference is copied on its own; a null source reference leaves the target's
			// reference as it was.
			if (source.SpecialMonitoredMinGreenSignalIndicationRef != null) {
				target.SpecialMonitoredMinGreenSignalIndicationRef = (ObjectReference)source.SpecialMonitoredMinGreenSignalIndicationRef.DeepCopy();
			}
			if (source.SpecialMonitoredMinRedSignalIndicationRef != null) {
				target.SpecialMonitoredMinRedSignalIndicationRef = (ObjectReference)source.SpecialMonitoredMinRedSignalIndicationRef.DeepCopy();
			}
		}
	
		public override object DeepCopy(){
			SignalSequenceScala ret = new SignalSequenceScala();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
