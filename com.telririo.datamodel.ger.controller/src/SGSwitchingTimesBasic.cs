/*
 * Base switching time entry with no fields of its own; its copy carries over only the inherited
 * CoreObject fields.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// Element type of the switching time lists. XmlInclude lets those lists hold SGSwitchingTimes.
  /// </summary>
  [Serializable]
  [XmlInclude(typeof(SGSwitchingTimes))]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
  public class SGSwitchingTimesBasic : CoreObject, ICloneable
  {
    /// <summary>
    /// Both arguments must be non-null; subclasses can call this to copy the base fields.
    /// </summary>
    public static void DeepCopy(SGSwitchingTimesBasic source, SGSwitchingTimesBasic target)
    {
      CoreObject.DeepCopy(source, target);
    }

    /// <summary>
    /// Always builds a plain SGSwitchingTimesBasic, so a subclass needs its own override to stay
    /// its type.
    /// </summary>
    public override object DeepCopy()
    {
      SGSwitchingTimesBasic target = new SGSwitchingTimesBasic();
      DeepCopy(this, target);
      return target;
    }
  }
}
