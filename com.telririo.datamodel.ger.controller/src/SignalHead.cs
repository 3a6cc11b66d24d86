/*
 * Describes a signal head: how and on which mast it is mounted, a mast description, and a list of
 * SignalChamber entries. The chamber list is created lazily on first read. DeepCopy copies the
 * BaseObject state, then the mast fields, then each chamber through that chamber's own DeepCopy.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SignalHead : BaseObject, ICloneable
	{
		/// <summary>
		/// New heads start with this mounting; DeepCopy and XML reading replace it when the source
		/// has a value.
		/// </summary>
		private MastMounting _mastMounting= MastMounting.Mast_1;
		private System.Nullable<int> _mastNo;
		private string _mastDescription;
		private CoreObjectList<SignalChamber> _chamberList;
		public const int CHAMBERLIST_MAX_INSTANCES= 4;
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MastMounting MastMounting
		{
			get
			{
				return this._mastMounting;
			}
			set
			{
				this._mastMounting = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> MastNo
		{
			get
			{
				return this._mastNo;
			}
			set
			{
				this._mastNo = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string MastDescription
		{
			get
			{
				return this._mastDescription;
			}
			set
			{
				this._mastDescription = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<SignalChamber> ChamberList
		{
			get
			{
				// Reading ChamberList never yields null from an unset field: a missing list is
				// replaced by a new empty one built with CHAMBERLIST_MAX_INSTANCES as its first
				// argument. A caller can still store null through the setter.
				if (_chamberList == null) {
					_chamberList = new CoreObjectList<SignalChamber>(CHAMBERLIST_MAX_INSTANCES, 0);
				}
				return this._chamberList;
			}
			set
			{
				this._chamberList = value;
			}
		}

	
		public static void DeepCopy(SignalHead source, SignalHead target)
		{
			BaseObject.DeepCopy(source, target);
			target.MastMounting = source.MastMounting;
			target.MastNo = source.MastNo;
			target.MastDescription = source.MastDescription;
			// Reading source.ChamberList creates an empty list on the source if it had none.
			// Chamber copies are appended, so a target that already holds chambers keeps them
			// ahead of the copied ones.
			if (source.ChamberList != null) {
				foreach (SignalChamber child in source.ChamberList) {
					target.ChamberList.Add((SignalChamber)child.DeepCopy());
				}
			}
		}
	
		public override object DeepCopy(){
			SignalHead ret = new SignalHead();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
