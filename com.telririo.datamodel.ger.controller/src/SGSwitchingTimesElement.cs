/*
 * Holds a signal indication paired with a time, both as nullable integers that XmlSerializer
 * writes as unqualified child elements, and copies them into another instance or into a new one
 * through DeepCopy.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
	public class SGSwitchingTimesElement : ICloneable
	{
		private System.Nullable<int> _signalIndication;
		private System.Nullable<int> _time_100ms;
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
		public System.Nullable<int> Time_100ms
		{
			get
			{
				return this._time_100ms;
			}
			set
			{
				this._time_100ms = value;
			}
		}

	
		/// <summary>
		/// Both values are value types, so plain assignment copies them fully; a null in the source
		/// overwrites any value the target had.
		/// </summary>
		public static void DeepCopy(SGSwitchingTimesElement source, SGSwitchingTimesElement target)
		{
			target.SignalIndication = source.SignalIndication;
			target.Time_100ms = source.Time_100ms;
		}
	
		/// <summary>
		/// Creates a fresh instance, fills it through the static overload and returns it typed as
		/// object, so callers must cast it back.
		/// </summary>
		public virtual object DeepCopy(){
			SGSwitchingTimesElement ret = new SGSwitchingTimesElement();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
