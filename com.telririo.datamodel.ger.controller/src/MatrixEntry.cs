/*
 * Pairs a basic and a dependent signal-group reference, both resolved under /SignalGroupList, with
 * an optional integer value. XmlInclude registers OtMatrixEntry, so the serializer accepts that
 * subclass wherever a MatrixEntry is declared. The static DeepCopy clones each reference that is
 * present and assigns the value. The virtual DeepCopy wraps this around a new instance, and
 * OtMatrixEntry overrides it to keep its own type.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtMatrixEntry))]
  [System.SerializableAttribute()]
  public class MatrixEntry : ICloneable
  {
    private ObjectReference _basicSignalGroup;
    
    private ObjectReference _dependentSignalGroup;
    
    /// <summary>
    /// Null means unset. Because the property is marked IsNullable and has no ShouldSerialize
    /// method, an unset value is written as a nil element.
    /// </summary>
    private System.Nullable<int> _value;
    
    /// <summary>
    /// basic sg of the grund sgs
    /// (ie FG)
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference BasicSignalGroup
    {
      get
      {
        return this._basicSignalGroup;
      }
      set
      {
        this._basicSignalGroup = value;
      }
    }


    /// <summary>
    /// depended sg controlled by the basic sgs
    /// (ie. LA)
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference DependentSignalGroup
    {
      get
      {
        return this._dependentSignalGroup;
      }
      set
      {
        this._dependentSignalGroup = value;
      }
    }


    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> Value
    {
      get
      {
        return this._value;
      }
      set
      {
        this._value = value;
      }
    }

    /// <summary>
    /// RefPath of SignalGroup within the control unit tree.
    /// </summary>
    public const string DependentSignalGroupPath = "/SignalGroupList";
    /// <summary>
    /// RefPath of SignalGroup within the control unit tree.
    /// </summary>
    public const string BasicSignalGroupPath = "/SignalGroupList";

    public static void DeepCopy(MatrixEntry source, MatrixEntry target)
    {
      // A null source reference leaves the target's reference untouched. Copying into a reused
      // target can therefore keep an older reference, while a new target simply stays null.
      if (source.BasicSignalGroup != null)
      {
        target.BasicSignalGroup = (ObjectReference) source.BasicSignalGroup.DeepCopy ();
      }

      if (source.DependentSignalGroup != null)
      {
        target.DependentSignalGroup = (ObjectReference) source.DependentSignalGroup.DeepCopy ();
      }

      // The nullable value is copied together with its unset state.
      target.Value = source.Value;
    }


    #region ICloneable-Members

    public virtual object DeepCopy ()
    {
      MatrixEntry  target = new MatrixEntry ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
