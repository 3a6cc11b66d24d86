/*
 * Records one overlap between a clearing and an entering signal group, both referenced under
 * /SignalGroupList, together with an optional duration. The static DeepCopy lets
 * CoreObject.DeepCopy copy the inherited part first. It then clones each signal-group reference
 * that is present and assigns the duration. The instance DeepCopy override wraps this around a new
 * element, and Overlaplist calls it once for each entry when a list is copied.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System.Xml.Schema;
  using System.Xml.Serialization;


  [XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
  [System.SerializableAttribute()]
  public class OverlapElement : CoreObject, ICloneable
  {
    private ObjectReference _clearingSg;
    
    private ObjectReference _enteringSg;
    
    /// <summary>
    /// Range: 0 - 250  *100ms
    /// </summary>
    /// <remarks>
    /// Can be unset
    /// </remarks>  
    private  System.Nullable<ushort> _duration;
    
    /// <summary>
    /// RefPath of OverlapList within the OverlapElement.
    /// </summary>
    public const string ClearingSgPath = "/SignalGroupList";
    /// <summary>
    /// RefPath of OverlapList within the OverlapElement.
    /// </summary>
    public const string EnteringSgPath = "/SignalGroupList";

    /// <summary>
    /// Because of IsNullable, a missing reference is written as a nil element rather than dropped.
    /// The same holds for EnteringSg.
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public ObjectReference ClearingSg
    {
      get
      {
        return this._clearingSg;
      }
      set
      {
        this._clearingSg = value;
      }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public ObjectReference EnteringSg
    {
      get
      {
        return this._enteringSg;
      }
      set
      {
        this._enteringSg = value;
      }
    }

    /// <summary>
    /// Range: 0 - 250  *100ms
    /// </summary>
    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public  System.Nullable<ushort> Duration
    {
      get
      {
        return this._duration;
      }
      // The value is stored as given, and the 0 - 250 range is not enforced here. In units of 100
      // ms, 250 stands for 25 seconds and 5 for half a second.
      set
      {
        this._duration = value;
      }
    }

    #region ICloneable-Members

    public static void DeepCopy(OverlapElement source, OverlapElement target)
    {
      CoreObject.DeepCopy (source, target);
      // Each reference is cloned only when set. A null source leaves the target's current
      // reference in place.
      if (source.ClearingSg != null)
      {
        target.ClearingSg = (ObjectReference) source.ClearingSg.DeepCopy ();
      }

      if (source.EnteringSg != null)
      {
        target.EnteringSg = (ObjectReference) source.EnteringSg.DeepCopy ();
      }

      // An unset duration stays unset in the copy.
      target.Duration = source.Duration;
    }

    public override object DeepCopy ()
    {
      OverlapElement  target = new OverlapElement ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
