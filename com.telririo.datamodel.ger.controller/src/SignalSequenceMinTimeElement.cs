/*
 * Extends SignalSequenceElement with a single CanBeReferenced flag that is true for new instances
 * and serialized as an XML attribute. DeepCopy runs the base copy and then copies the flag.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
	public class SignalSequenceMinTimeElement : SignalSequenceElement, ICloneable
	{
		private bool _canBeReferenced= true;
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

	
		public static void DeepCopy(SignalSequenceMinTimeElement source, SignalSequenceMinTimeElement target)
		{
			SignalSequenceElement.DeepCopy(source, target);
			target.CanBeReferenced = source.CanBeReferenced;
		}
	
		/// <summary>
		/// Builds a new instance, so the flag starts true, then lets the static overload fill in
		/// both the base state and its own state from this object.
		/// </summary>
		public override object DeepCopy(){
			SignalSequenceMinTimeElement ret = new SignalSequenceMinTimeElement();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
