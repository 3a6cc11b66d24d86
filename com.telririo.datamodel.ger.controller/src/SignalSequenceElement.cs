/*
 * Holds a nullable indication value and a nullable duration in tenths of a second. Both are marked
 * with SiMonRelevanceType and are written as xsi:nil elements when null. The XmlInclude attributes
 * let XmlSerializer read and write SignalSequenceTransitionElement and
 * SignalSequenceMinTimeElement wherever this type is expected. DeepCopy() builds a new instance
 * and fills it through the static DeepCopy, which copies CoreObject state and then both values.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SignalSequenceTransitionElement))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SignalSequenceMinTimeElement))]
	public class SignalSequenceElement : CoreObject, ICloneable
	{
		private System.Nullable<int> _signalIndication;
		/// <summary>
		/// For example, 30 means 3.0 s.
		/// </summary>
		private System.Nullable<int> _duration_100ms;
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public System.Nullable<int> SignalIndication
		{
			get
			{
				return this._signalIndication;
			}
			set
			{
				this._signalIndication = value;
			}
		}
		///<summary>
		///Zeit in 100 Millisekunden
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public System.Nullable<int> Duration_100ms
		{
			get
			{
				return this._duration_100ms;
			}
			set
			{
				this._duration_100ms = value;
			}
		}

	
		public static void DeepCopy(SignalSequenceElement source, SignalSequenceElement target)
		{
			// Inherited CoreObject state is copied before the two values.
			CoreObject.DeepCopy(source, target);
			// Nullable ints are value types, so the target gets independent values.
			target.SignalIndication = source.SignalIndication;
			target.Duration_100ms = source.Duration_100ms;
		}
	
		/// <summary>
		/// Subclasses such as SignalSequenceMinTimeElement override this, so a copy made through
		/// this type keeps the runtime type and its extra fields.
		/// </summary>
		public override object DeepCopy(){
			SignalSequenceElement ret = new SignalSequenceElement();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
