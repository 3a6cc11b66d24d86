/*
 * Groups the digital and analog inputs as two typed lists. Each list is created empty on first
 * read, with its maximum-instance constant passed to the list constructor. The static DeepCopy
 * walks both source lists and appends a DeepCopy of every element to the target's lists. The
 * instance DeepCopy makes a new holder and fills it this way, so the copy shares no list and no
 * element with the original.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System.Xml.Schema;
  using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [System.SerializableAttribute()]
    public class LsLsInputs : ICloneable
    {
        /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 32
    /// </summary>
    public const int DIGITALINPUT_MAX_INSTANCES = 32; // includes optional entry
    private CoreObjectList<DigInp> _digitalInput;

    /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 32
    /// </summary>
    public const int ANALOGINPUT_MAX_INSTANCES = 32; // includes optional entry
    private CoreObjectList<AnaInp> _analogInput;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<DigInp> DigitalInput
    {
      get
      {
        // Created on demand, so reading the property never yields null. Setting it to null only
        // makes the next read create a fresh empty list.
        if (this._digitalInput == null)
        {
          this._digitalInput = new CoreObjectList<DigInp>(DIGITALINPUT_MAX_INSTANCES, 0);
        }

        return this._digitalInput;
      }
      set
      {
        this._digitalInput = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<AnaInp> AnalogInput
    {
      get
      {
        if (this._analogInput == null)
        {
          this._analogInput = new CoreObjectList<AnaInp>(ANALOGINPUT_MAX_INSTANCES, 0);
        }

        return this._analogInput;
      }
      set
      {
        this._analogInput = value;
      }
    }

    #region ICloneable-Members

        public static void DeepCopy(LsLsInputs source, LsLsInputs target) {
      // Reading through the getters lazily creates the lists on both sides, so an unset source
      // list copies as zero elements. Elements are appended, not replaced: a target that already
      // holds inputs keeps them, and the new copies follow.
      if (source.DigitalInput != null)
      {
        foreach (DigInp w in source.DigitalInput)
        {
          target.DigitalInput.Add((DigInp)w.DeepCopy());
        }
      }
      if (source.AnalogInput != null)
      {
        foreach (AnaInp w in source.AnalogInput)
        {
          target.AnalogInput.Add((AnaInp)w.DeepCopy());
        }
      }
    }

        /// <summary>
        /// Starts from an empty holder, so the result holds exactly the source's inputs in the same
        /// order.
        /// </summary>
        public virtual object DeepCopy() {
      LsLsInputs target = new LsLsInputs();
      DeepCopy(this, target);
      return target;
    }

    #endregion
    }
}
