/*
 * Holds one step of a signal sequence scale: an optional signal indication, an optional duration
 * with a _100ms suffix and a FixSignalIndication flag, plus a CanBeReferenced attribute that
 * starts true. DeepCopy copies the CoreObject state and then these four values. All four are value
 * types, so none of them is shared with the source.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SignalSequenceScalaElement : CoreObject, ICloneable
	{
		private bool _canBeReferenced= true;
		private System.Nullable<int> _signalIndication;
		private System.Nullable<int> _duration_100ms;
		/// <summary>
		/// Non-nullable, so it defaults to false and is always written as an element.
		/// </summary>
		private bool _fixSignalIndication;
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool CanBeReferenced
		{
			get
			{
				return this._canBeReferenced;
			}
			set
			{
				this._canBeReferenced = value;
			}
		}
		/// <summary>
		/// IsNullable=true writes an unset indication as an empty xsi:nil element instead of
		/// omitting it, and XmlSerializer reads that back as null; Duration_100ms behaves the same
		/// way.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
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
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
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
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool FixSignalIndication
		{
			get
			{
				return this._fixSignalIndication;
			}
			set
			{
				this._fixSignalIndication = value;
			}
		}

	
		public static void DeepCopy(SignalSequenceScalaElement source, SignalSequenceScalaElement target)
		{
			CoreObject.DeepCopy(source, target);
			target.CanBeReferenced = source.CanBeReferenced;
			target.SignalIndication = source.SignalIndication;
			target.Duration_100ms = source.Duration_100ms;
			target.FixSignalIndication = source.FixSignalIndication;
		}
	
		/// <summary>
		/// Creates a fresh element and fills it through the static overload; callers receive an
		/// object and must cast it.
		/// </summary>
		public override object DeepCopy(){
			SignalSequenceScalaElement ret = new SignalSequenceScalaElement();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
