/*
 * Holds the overlap elements as one list, created empty on first read, with OVERLAP_MAX_INSTANCES
 * passed to the list constructor. The static DeepCopy copies the inherited BaseObject part and
 * then appends a DeepCopy of every OverlapElement to the target's list, so the copy shares no
 * element with the source. The instance DeepCopy override wraps this around a new holder.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System.Xml.Schema;
  using System.Xml.Serialization;


  /// <summary>
  /// only entry
  /// </summary>
  [XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
  [System.SerializableAttribute()]
  public class Overlaplist : BaseObject, ICloneable
  {
    /// <summary>
    /// 'int' (.NET) in 'ushort' (XSD).
    /// Must be an integer in the range 0 through 255
    /// </summary>
    public const int OVERLAP_MAX_INSTANCES = 255; // includes optional entry
    private CoreObjectList<OverlapElement> _overlap;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<OverlapElement> Overlap
    {
      get
      {
        // Lazy creation keeps the getter from returning null, which DeepCopy relies on when it
        // adds to target.Overlap.
        if (this._overlap == null)
        {
          this._overlap = new CoreObjectList<OverlapElement>(OVERLAP_MAX_INSTANCES, 0);
        }

        return this._overlap;
      }
      set
      {
        this._overlap = value;
      }
    }

    #region ICloneable-Members

    public static void DeepCopy(Overlaplist source, Overlaplist target)
    {
      BaseObject.DeepCopy (source, target);
      if (source.Overlap != null)
      {
        foreach (OverlapElement w in source.Overlap)
        {
          // Copies are appended after any elements the target already holds.
          target.Overlap.Add ((OverlapElement) w.DeepCopy ());
        }
      }
    }

    public override object DeepCopy ()
    {
      Overlaplist  target = new Overlaplist ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
