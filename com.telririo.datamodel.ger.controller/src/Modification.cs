/*
 * Holds a modification number and a flag as XML-serializable data. DeepCopy() creates a new
 * instance and fills it through the static DeepCopy, which assigns both properties.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System.Xml.Schema;
  using System.Xml.Serialization;
    
    /// <summary>
    /// A modification number paired with an on/off state.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [System.SerializableAttribute()]
    public class Modification : ICloneable
    {
        /// <summary>
        /// Zero until set. As a plain int with no ShouldSerialize method, it is always written, so
        /// an unset instance serializes ModNo as 0.
        /// </summary>
        private int _modNo;

        /// <summary>
        /// Defaults to false and, like ModNo, is always written.
        /// </summary>
        private bool _state;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ModNo
    {
            get {
        return this._modNo;
      }
            set {
        this._modNo = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool State
    {
            get {
        return this._state;
      }
            set {
        this._state = value;
      }
    }

    #region ICloneable-Members

        /// <summary>
        /// Both fields are value types, so the copy shares nothing with the source.
        /// </summary>
        public static void DeepCopy(Modification source, Modification target) {
      target.ModNo = source.ModNo;
      target.State = source.State;
    }

        /// <summary>
        /// The copy starts from a fresh instance, so nothing from an earlier object carries over
        /// into it.
        /// </summary>
        public virtual object DeepCopy() {
      Modification target = new Modification();
      DeepCopy(this, target);
      return target;
    }

    #endregion
    }
}
