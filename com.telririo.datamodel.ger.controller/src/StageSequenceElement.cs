/*
 * Describes one element of a stage sequence: a description, a stage reference under /StageList,
 * minimum and maximum durations, fixed-order, mandatory and extendable flags, an extendable
 * duration, and predecessor and follower time flags. It also keeps two reference lists, capped at
 * 96 and 16, for signal groups on demand and public-transport directions, each created empty on
 * first read. The static DeepCopy copies CoreObject's part first, then every own value, cloning
 * the stage reference and each list entry. The instance DeepCopy override wraps this around a new
 * element.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.ComponentModel;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [System.SerializableAttribute()]
  public class StageSequenceElement : CoreObject, ICloneable
  {
    private string _description;
    
    private ObjectReference _stageRef;

    /// <summary>
    /// Null means no minimum is set. ShouldSerializeMinDuration_100ms then drops the element from
    /// the XML.
    /// </summary>
    private int? _minDuration_100ms;
    /// <summary>
    /// Not nullable, so the maximum is always serialized and is 0 on a new element until it is set.
    /// </summary>
    private int _maxDuration_100ms;
    
    private bool _fixedOrderStage;
    
    private bool _mandatoryStage;
    
    /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 96
    /// </summary>
    public const int SGONDEMANDLIST_MAX_INSTANCES = 96; // includes optional entry
    /// <summary>
    /// Entries are references resolved under /SignalGroupList, with SGONDEMANDLIST_MAX_INSTANCES
    /// passed as the list's limit.
    /// </summary>
    private BaseList<ObjectReference> _sgOnDemandList;
    
    /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 16
    /// </summary>
    public const int STAGEDEMANDEDBYPTDIRECTIONLIST_MAX_INSTANCES = 16; // includes optional entry
    /// <summary>
    /// Entries refer to objects under /PublicTransport/PtDirectionList.
    /// </summary>
    private BaseList<ObjectReference> _stageDemandedByPtDirectionList;
    
    /// <summary>
    /// Both fields are nullable and marked IsNullable but have no ShouldSerialize method. When
    /// unset, they are written as nil elements, whereas an unset MinDuration_100ms is left out.
    /// </summary>
    private bool? _extendableStage;
    /// <summary>
    /// Stays unset unless assigned, and no code here ties it to ExtendableStage being true.
    /// </summary>
    private int? _extendableStageDuration_100ms;
    private bool _addTimeToPredecessor;
    
    private bool _addTimeToFollower;
    
    /// <summary>
    /// StageDescription
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Description
    {
      get
      {
        return this._description;
      }
      set
      {
        this._description = value;
      }
    }


    /// <summary>
    /// RefPath StageSequenceElements.StageRef
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference StageRef
    {
      get
      {
        return this._stageRef;
      }
      set
      {
        this._stageRef = value;
      }
    }

    
    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? MinDuration_100ms
    {
      get
      {
        return this._minDuration_100ms;
      }
      set
      {
        this._minDuration_100ms = value;
      }
    }
    
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int MaxDuration_100ms
    {
      get
      {
        return this._maxDuration_100ms;
      }
      set
      {
        this._maxDuration_100ms = value;
      }
    }
    
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool FixedOrderStage
    {
      get
      {
        return this._fixedOrderStage;
      }
      set
      {
        this._fixedOrderStage = value;
      }
    }


    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool MandatoryStage
    {
      get
      {
        return this._mandatoryStage;
      }
      set
      {
        this._mandatoryStage = value;
      }
    }


    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<ObjectReference> SgOnDemandList
    {
      get
      {
        // Created on first read, so DeepCopy and callers can add to it without a null check.
        // Assigning null makes the next read start a new empty list.
        if (this._sgOnDemandList == null)
        {
          this._sgOnDemandList = new BaseList<ObjectReference>(SGONDEMANDLIST_MAX_INSTANCES, 0);
        }

        return this._sgOnDemandList;
      }
      set
      {
        this._sgOnDemandList = value;
      }
    }


    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<ObjectReference> StageDemandedByPtDirectionList
    {
      get
      {
        if (this._stageDemandedByPtDirectionList == null)
        {
          this._stageDemandedByPtDirectionList = new BaseList<ObjectReference>(STAGEDEMANDEDBYPTDIRECTIONLIST_MAX_INSTANCES, 0);
        }

        return this._stageDemandedByPtDirectionList;
      }
      set
      {
        this._stageDemandedByPtDirectionList = value;
      }
    }

    
    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public bool? ExtendableStage
    {
      get
      {
        return this._extendableStage;
      }
      set
      {
        this._extendableStage = value;
      }
    }

    
    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? ExtendableStageDuration_100ms
    {
      get
      {
        return this._extendableStageDuration_100ms;
      }
      set
      {
        this._extendableStageDuration_100ms = value;
      }
    }

    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool AddTimeToPredecessor
    {
      get
      {
        return this._addTimeToPredecessor;
      }
      set
      {
        this._addTimeToPredecessor = value;
      }
    }
    
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool AddTimeToFollower
    {
      get
      {
        return this._addTimeToFollower;
      }
      set
      {
        this._addTimeToFollower = value;
      }
    }


    /// <summary>
    /// RefPath of StageSequenceElement within the control unit tree.
    /// </summary>
    public const string StageRefPath = "/StageList";
    
    /// <summary>
    /// RefPath of StageSequenceElement within the control unit tree.
    /// </summary>
    public const string SgOnDemandListPath = "/SignalGroupList";
    
    /// <summary>
    /// RefPath of StageSequenceElement within the control unit tree.
    /// </summary>
    public const string StageDemandedByPtDirectionListPath = "/PublicTransport/PtDirectionList";

    /// <summary>
    /// Uses the XmlSerializer ShouldSerialize convention. An unset minimum produces no element, and
    /// reading such XML back leaves the value null.
    /// </summary>
    public bool ShouldSerializeMinDuration_100ms()
    {
      return MinDuration_100ms.HasValue;
    }

    public static void DeepCopy(StageSequenceElement source, StageSequenceElement target)
    {
      CoreObject.DeepCopy (source, target);
      // The description string is shared, not cloned, which is harmless because .NET strings are
      // immutable.
      target.Description = source.Description;
      // The stage reference is cloned only when present. With a null source, the target keeps its
      // own reference.
      if (source.StageRef != null)
      {
        target.StageRef = (ObjectReference) source.StageRef.DeepCopy ();
      }

      target.MinDuration_100ms = source.MinDuration_100ms;
      target.MaxDuration_100ms = source.MaxDuration_100ms;
      target.FixedOrderStage = source.FixedOrderStage;
      target.MandatoryStage = source.MandatoryStage;
      if (source.SgOnDemandList != null)
      {
        // Each entry is cloned and appended after any existing target entries. Entries are not
        // null-checked, so a null entry stops the copy with a NullReferenceException.
        foreach (ObjectReference w in source.SgOnDemandList)
        {
          target.SgOnDemandList.Add ((ObjectReference) w.DeepCopy ());
        }
      }

      if (source.StageDemandedByPtDirectionList != null)
      {
        foreach (ObjectReference w in source.StageDemandedByPtDirectionList)
        {
          target.StageDemandedByPtDirectionList.Add ((ObjectReference) w.DeepCopy ());
        }
      }

      // Nullable values carry over their unset state as well as their value.
      target.ExtendableStage = source.ExtendableStage;
      target.ExtendableStageDuration_100ms = source.ExtendableStageDuration_100ms;
      target.AddTimeToPredecessor = source.AddTimeToPredecessor;
      target.AddTimeToFollower = source.AddTimeToFollower;
    }


    #region ICloneable-Members

    /// <summary>
    /// Starts from a new element, so both lists begin empty and end up holding clones of the source
    /// entries in the same order.
    /// </summary>
    public override object DeepCopy ()
    {
      StageSequenceElement  target = new StageSequenceElement ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
