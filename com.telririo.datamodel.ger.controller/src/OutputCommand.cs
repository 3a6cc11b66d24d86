/*
 * Pairs a reference to the output to switch, resolved under /OutputList, with the value code to
 * set on it. The static DeepCopy clones the reference when present and assigns the code. The
 * virtual DeepCopy wraps this around a new instance.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System.Xml.Schema;
  using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [System.SerializableAttribute()]
    public class OutputCommand : ICloneable
    {
        private ObjectReference _outputToSwitch;

        private OutputValueType _codeToSet;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference OutputToSwitch
    {
            get {
        return this._outputToSwitch;
      }
            set {
        this._outputToSwitch = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OutputValueType CodeToSet
    {
            get {
        return this._codeToSet;
      }
            set {
        this._codeToSet = value;
      }
    }
        /// <summary>
    /// RefPath OutputCommand.OutputToSwitchRef
    /// </summary>
    public const string OutputToSwitchPath = "/OutputList";

    #region ICloneable-Members

        public static void DeepCopy(OutputCommand source, OutputCommand target) {
      // With no source reference, the target's existing reference is left as it is rather than
      // cleared.
      if (source.OutputToSwitch != null)
      {
        target.OutputToSwitch = (ObjectReference) source.OutputToSwitch.DeepCopy();
      }
      // The code is assigned directly, not cloned.
      target.CodeToSet = source.CodeToSet;
    }

        /// <summary>
        /// Returns object, so callers cast the result back to OutputCommand, as the other DeepCopy
        /// callers here do.
        /// </summary>
        public virtual object DeepCopy() {
      OutputCommand target = new OutputCommand();
      DeepCopy(this, target);
      return target;
    }

    #endregion
    }
}
