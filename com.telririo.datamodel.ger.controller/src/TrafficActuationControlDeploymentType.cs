/*
 * Holds a control method either as the enum value Int or as the text Ext, with Int defaulting to
 * SLC_20. Which of the two reaches the XML depends on Ext, through ShouldSerializeInt. DeepCopy
 * assigns both values to a new instance.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [System.SerializableAttribute()]
    public class TrafficActuationControlDeploymentType : ICloneable
    {
        /// <summary>
        /// If the XML has no Int element, deserialization leaves this default in place.
        /// </summary>
        private ControlMethodType _int = ControlMethodType.SLC_20;

        private string _ext;

    /// <summary>
    /// Int is written only while Ext is null or empty. Once Ext holds text, only Ext appears in the
    /// XML. A null Ext is itself omitted, so in that case only Int is written.
    /// </summary>
    public bool ShouldSerializeInt()
    {
        return string.IsNullOrEmpty(this.Ext);
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ControlMethodType Int
    {
            get {
        return this._int;
      }
            set {
        this._int = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Ext
    {
            get {
        return this._ext;
      }
            set {
        this._ext = value;
      }
    }

    #region ICloneable-Members

        public static void DeepCopy(TrafficActuationControlDeploymentType source, TrafficActuationControlDeploymentType target) {
      // Both values are assigned. The string is shared, which is harmless because .NET strings are
      // immutable.
      target.Int = source.Int;
      target.Ext = source.Ext;
    }

        public virtual object DeepCopy() {
      TrafficActuationControlDeploymentType target = new TrafficActuationControlDeploymentType();
      DeepCopy(this, target);
      return target;
    }

    #endregion
    }
}
