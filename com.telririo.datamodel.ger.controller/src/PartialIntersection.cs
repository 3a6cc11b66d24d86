/*
 * Describes a partial intersection: whether it can be referenced, an all-amber time, up to four
 * deactivation entries and an optional center point. New instances start with CanBeReferenced true
 * and AllAmberTime 8, and the deactivation list is created empty on first read. The static
 * DeepCopy copies BaseObject's part first, then the two values, then a DeepCopy of every
 * deactivation and of the center point if one is present. The instance DeepCopy override wraps
 * this around a new object.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.ComponentModel;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
  [System.SerializableAttribute()]
  public class PartialIntersection : BaseObject, ICloneable
  {
    private bool _canBeReferenced = (true);
    /// <summary>
    /// The default 8 lies inside the documented 0..30 range. Because it is set at construction, an
    /// instance read from XML without an AllAmberTime element keeps 8, not null.
    /// </summary>
    private System.Nullable<byte> _allAmberTime = new System.Nullable<byte>( 8); // DefaultValue
    /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 4
    /// </summary>
    public const int PARTINTDEACTIVATION_MAX_INSTANCES = 4; // includes optional entry
    private CoreObjectList<PartIntDeactivation> _partIntDeactivation;
    
    /// <summary>
    /// optional
    /// </summary>
    private PointDouble _centerPoint;
    
    [XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool CanBeReferenced
    {
      get
      {
        return this._canBeReferenced;
      }
      set
      {
        this._canBeReferenced = value;
      }
    }


    /// <summary>
    /// [0..30]
    /// </summary>
    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public System.Nullable<byte> AllAmberTime
    {
      get
      {
        return this._allAmberTime;
      }
      set
      {
        this._allAmberTime = value;
      }
    }


    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PartIntDeactivation> PartIntDeactivation
    {
      get
      {
        if (this._partIntDeactivation == null)
        {
          this._partIntDeactivation = new CoreObjectList<PartIntDeactivation>(PARTINTDEACTIVATION_MAX_INSTANCES, 0);
        }

        return this._partIntDeactivation;
      }
      set
      {
        this._partIntDeactivation = value;
      }
    }

    /// <summary>
    /// optional
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PointDouble CenterPoint
    {
      get
      {
        return this._centerPoint;
      }
      set
      {
        this._centerPoint = value;
      }
    }

    /// <summary>
    /// XmlSerializer leaves the element out only when the time is null. A fresh instance therefore
    /// writes 8 unless the value was cleared.
    /// </summary>
    public bool ShouldSerializeAllAmberTime()
    {
      return AllAmberTime.HasValue;
    }

    public static void DeepCopy(PartialIntersection source, PartialIntersection target)
    {
      BaseObject.DeepCopy (source, target);
      target.CanBeReferenced = source.CanBeReferenced;
      target.AllAmberTime = source.AllAmberTime;
      // Deactivations are appended, so a target that already has entries keeps them ahead of the
      // copies.
      if (source.PartIntDeactivation != null)
      {
        foreach (PartIntDeactivation w in source.PartIntDeactivation)
        {
          target.PartIntDeactivation.Add ((PartIntDeactivation) w.DeepCopy ());
        }
      }

      // A null source center point leaves the target's point as it was.
      if (source.CenterPoint != null)
      {
        target.CenterPoint = (PointDouble) source.CenterPoint.DeepCopy ();
      }
    }


    #region ICloneable-Members

    public override object DeepCopy ()
    {
      PartialIntersection  target = new PartialIntersection ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
