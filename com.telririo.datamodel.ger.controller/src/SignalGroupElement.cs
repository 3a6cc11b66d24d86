/*
 * Links to a signal group through an ObjectReference and carries two optional times with a _100ms
 * suffix, a demand reset threshold and a running gap. DeepCopy gives the target its own copy of
 * the reference and assigns the two nullable values directly.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SignalGroupElement : ICloneable
	{
		private ObjectReference _sgRef;
		private System.Nullable<int> _demandResetTreshold_100ms;
		private System.Nullable<int> _runningGap_100ms;
		/// <summary>
		/// A const like this one is compiled into every caller that reads it, so changing the path
		/// needs those callers rebuilt.
		/// </summary>
		public const string SgRefPath = "/SignalGroupList";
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
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> DemandResetTreshold_100ms
		{
			get
			{
				return this._demandResetTreshold_100ms;
			}
			set
			{
				this._demandResetTreshold_100ms = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> RunningGap_100ms
		{
			get
			{
				return this._runningGap_100ms;
			}
			set
			{
				this._runningGap_100ms = value;
			}
		}

	
		public static void DeepCopy(SignalGroupElement source, SignalGroupElement target)
		{
			// The reference is copied only when it is set. When the source has none, the target
			// keeps whatever SgRef it already held, which for a fresh instance from the
			// parameterless DeepCopy is null.
			if (source.SgRef != null) {
				target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
			}
			target.DemandResetTreshold_100ms = source.DemandResetTreshold_100ms;
			target.RunningGap_100ms = source.RunningGap_100ms;
		}
	
		public virtual object DeepCopy(){
			SignalGroupElement ret = new SignalGroupElement();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
