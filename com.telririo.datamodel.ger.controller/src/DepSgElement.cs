/*
 * One signal-group entry made of a DependencyType, an ObjectReference and an optional DepColor, on
 * top of the ExternalId and No inherited from CoreObject. The class-level attribute names the
 * "SiMonRelevance.No" path with its own relevance value. DeepCopy copies the base fields, then the
 * type, then deep copies of the two nested objects.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class DepSgElement: CoreObject, ICloneable
	{
		/// <summary>
		/// New elements start with LOG_SG_1 until the XML or a copy sets another value.
		/// </summary>
		private DependencyType _depTypeSignal = DependencyType.LOG_SG_1;
		private ObjectReference _depNoSignal;
		private DepColor _depSgColorSignal;
		public const string DepNoSignalPath = "/SignalGroupList";
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public DependencyType DepTypeSignal
		{
			get
			{
				return _depTypeSignal;
			}
			set
			{
				_depTypeSignal = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public ObjectReference DepNoSignal
		{
			get
			{
				return _depNoSignal;
			}
			set
			{
				_depNoSignal = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		public DepColor DepSgColorSignal
		{
			get
			{
				return _depSgColorSignal;
			}
			set
			{
				_depSgColorSignal = value;
			}
		}
		
		public static void DeepCopy(DepSgElement source, DepSgElement target)
		{
			CoreObject.DeepCopy(source, target);
			target.DepTypeSignal = source.DepTypeSignal;
			
			// A null source member is skipped, so the target keeps its own value, which is null
			// for the fresh target built by DeepCopy().
			if (source.DepNoSignal != null)
			{
				target.DepNoSignal = (ObjectReference) source.DepNoSignal.DeepCopy();
			}
			if (source.DepSgColorSignal != null)
			{
				target.DepSgColorSignal = (DepColor) source.DepSgColorSignal.DeepCopy();
			}
		}
		
		public override System.Object DeepCopy()
		{
			DepSgElement tmp = new DepSgElement();
			DeepCopy(this, tmp);
			return tmp;
		}
	}
}
