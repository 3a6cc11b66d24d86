/*
 * Bundles five object references, one to a signal group and four more. Each has a path constant
 * naming the list it points into, and all are serialized as unqualified XML elements in the
 * controller namespace. This type has no base class, so the static DeepCopy copies only these
 * references, each through ObjectReference.DeepCopy(). The virtual DeepCopy() creates a fresh
 * instance and fills it through that static method.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class Signalisation : ICloneable
	{
		/// <summary>
		/// Each reference starts null. These elements lack IsNullable, so XmlSerializer leaves out
		/// a null reference instead of writing xsi:nil.
		/// </summary>
		private ObjectReference _sgRef;
		private ObjectReference _minGreenRef;
		private ObjectReference _minRedRef;
		private ObjectReference _transGnRdRef;
		private ObjectReference _transRdGnRef;
		/// <summary>
		/// Same path as SignalGroupElement.SgRefPath.
		/// </summary>
		public const string SgRefPath = "/SignalGroupList";
		/// <summary>
		/// The four time paths lie under /SignalGroupList/Signalisation, one list per reference
		/// kind.
		/// </summary>
		public const string MinGreenRefPath = "/SignalGroupList/Signalisation/MinGreenList";
		public const string MinRedRefPath = "/SignalGroupList/Signalisation/MinRedList";
		public const string TransGnRdRefPath = "/SignalGroupList/Signalisation/TransGnRdList";
		public const string TransRdGnRefPath = "/SignalGroupList/Signalisation/TransRdGnList";
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference SgRef
		{
			get
			{
				return this._sgRef;
			}
			set
			{
				this._sgRef = value;
			}
		}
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

	
		/// <summary>
		/// Unlike SGSwitchingTimes.DeepCopy, there is no base-class step. The five checks are
		/// independent, so a null in one field does not affect how the others are copied.
		/// </summary>
		public static void DeepCopy(Signalisation source, Signalisation target)
		{
			// Each non-null reference is copied on its own. A null one leaves the target's
			// existing value untouched.
			if (source.SgRef != null) {
				// A separate copy keeps later edits to the target's reference from reaching the
				// source object.
				target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
			}
			if (source.MinGreenRef != null) {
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
		/// Virtual, so a subclass can return its own type from the same call.
		/// </summary>
		public virtual object DeepCopy(){
			// A new instance has all five references null, so a field that is null on the source
			// stays null in the returned copy.
			Signalisation ret = new Signalisation();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
