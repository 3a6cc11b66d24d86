/*
 * Extends SGSwitchingTimesBasic with four object references, serialized as unqualified XML
 * elements in the controller namespace, and a deep copy that duplicates them. The public
 * DeepCopy() builds a fresh instance and fills it through the static DeepCopy(source, target).
 * That method first runs the base class's static copy, then copies each reference through
 * ObjectReference.DeepCopy(). Because DeepCopy() is an override, copying an entry through a
 * base-typed reference still yields an SGSwitchingTimes, as when SignalProgram copies its
 * switching-time list.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SGSwitchingTimes : SGSwitchingTimesBasic, ICloneable
	{
		/// <summary>
		/// Each reference is null until set or read from XML. These elements are not marked
		/// IsNullable, so XmlSerializer leaves out a null reference instead of writing xsi:nil.
		/// </summary>
		private ObjectReference _minGreenRef;
		private ObjectReference _minRedRef;
		private ObjectReference _transGnRdRef;
		private ObjectReference _transRdGnRef;
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference MinGreenRef
		{
			get
			{
				return this._minGreenRef;
			}
			set
			{
				this._minGreenRef = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference MinRedRef
		{
			get
			{
				return this._minRedRef;
			}
			set
			{
				this._minRedRef = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference TransGnRdRef
		{
			get
			{
				return this._transGnRdRef;
			}
			set
			{
				this._transGnRdRef = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference TransRdGnRef
		{
			get
			{
				return this._transRdGnRef;
			}
			set
			{
				this._transRdGnRef = value;
			}
		}

	
		public static void DeepCopy(SGSwitchingTimes source, SGSwitchingTimes target)
		{
			// Inherited fields are copied first. After that, each of the four references below
			// gets its own copy.
			SGSwitchingTimesBasic.DeepCopy(source, target);
			// A null reference on the source leaves the target's current value in place. On a
			// freshly created target it stays null.
			if (source.MinGreenRef != null) {
				// The cast is needed because DeepCopy() returns object.
				target.MinGreenRef = (ObjectReference)source.MinGreenRef.DeepCopy();
			}
			if (source.MinRedRef != null) {
				target.MinRedRef = (ObjectReference)source.MinRedRef.DeepCopy();
			}
			if (source.TransGnRdRef != null) {
				target.TransGnRdRef = (ObjectReference)source.TransGnRdRef.DeepCopy();
			}
			if (source.TransRdGnRef != null) {
				target.TransRdGnRef = (ObjectReference)source.TransRdGnRef.DeepCopy();
			}
		}
	
		/// <summary>
		/// As an override of the base copy, an SGSwitchingTimes copied through an
		/// SGSwitchingTimesBasic reference keeps its four references.
		/// </summary>
		public override object DeepCopy(){
			SGSwitchingTimes ret = new SGSwitchingTimes();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
