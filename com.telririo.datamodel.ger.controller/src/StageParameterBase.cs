/*
 * XmlInclude registers SignalProgram and StageParameter, so the serializer accepts them wherever
 * this type is declared. The type adds activation and deactivation routine references, resolved
 * under /ActivationRoutineList and /DeactivationRoutineList, and a list of up to 96 signalisations
 * created empty on first read. GetSignalisation searches that list by signal-group number. The
 * static DeepCopy copies the AbstractProgram part, then clones the references and every
 * signalisation. The instance DeepCopy builds a StageParameterBase, so subclasses need their own
 * override to keep their type.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(SignalProgram))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(StageParameter))]
  [System.SerializableAttribute()]
  public class StageParameterBase : AbstractProgram, ICloneable
  {
    private ObjectReference _deactivationRoutineRef;
    
    private ObjectReference _activationRoutineRef;
    
    /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 96
    /// </summary>
    public const int SIGNALISATIONLIST_MAX_INSTANCES = 96; // includes optional entry
    private BaseList<Signalisation> _signalisationList;
    
    /// <summary>
    /// gets a specific signal group
    /// </summary>
    /// <param name="sgNo">elemt id/ signalgroup number</param>
    /// <returns>found signalisation</returns>
    public Signalisation GetSignalisation(int sgNo)
    {      
      // A linear scan in list order: the first signalisation whose SgRef.RefNo equals sgNo wins,
      // entries without SgRef are skipped, and null is returned when nothing matches. For example,
      // with entries referring to 3 and 7, sgNo 7 returns the second entry and sgNo 5 returns
      // null. Because the loop reads through the getter, an unset list is searched as empty
      // instead of throwing.
      foreach(Signalisation sig in this.SignalisationList)
      {
        if (sig.SgRef != null)
        {
          if (sig.SgRef.RefNo.Equals(sgNo))
          {
            return sig;
          }  
        }
          
      }
      return null;
    }

    /// <summary>
    /// RefPath StageSequenceElements.DeactivationRoutineRef
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference DeactivationRoutineRef
    {
      get
      {
        return this._deactivationRoutineRef;
      }
      set
      {
        this._deactivationRoutineRef = value;
      }
    }


    /// <summary>
    /// RefPath StageSequenceStage.ActivationRoutineRef
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference ActivationRoutineRef
    {
      get
      {
        return this._activationRoutineRef;
      }
      set
      {
        this._activationRoutineRef = value;
      }
    }


    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<Signalisation> SignalisationList
    {
      get
      {
        if (this._signalisationList == null)
        {
          this._signalisationList = new BaseList<Signalisation>(SIGNALISATIONLIST_MAX_INSTANCES, 0);
        }

        return this._signalisationList;
      }
      set
      {
        this._signalisationList = value;
      }
    }

    public const string ActivationRoutineRefPath = "/ActivationRoutineList";

    public const string DeactivationRoutineRefPath = "/DeactivationRoutineList";

    public static void DeepCopy(StageParameterBase source, StageParameterBase target)
    {
      AbstractProgram.DeepCopy (source, target);
      // References are cloned only when present. A null source reference leaves the target's
      // reference as it was.
      if (source.DeactivationRoutineRef != null)
      {
        target.DeactivationRoutineRef = (ObjectReference) source.DeactivationRoutineRef.DeepCopy ();
      }

      if (source.ActivationRoutineRef != null)
      {
        target.ActivationRoutineRef = (ObjectReference) source.ActivationRoutineRef.DeepCopy ();
      }

      if (source.SignalisationList != null)
      {
        // Each signalisation is cloned and appended after any the target already holds.
        foreach (Signalisation w in source.SignalisationList)
        {
          target.SignalisationList.Add ((Signalisation) w.DeepCopy ());
        }
      }
    }


    #region ICloneable-Members

    public override object DeepCopy ()
    {
      StageParameterBase  target = new StageParameterBase ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
