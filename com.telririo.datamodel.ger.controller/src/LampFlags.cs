/*
 * Holds the lamp flag entries of one colour in a list that is created on first access, and copies
 * them one entry at a time.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// Lamp flags of one colour of a signal group.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [XmlRoot(IsNullable = true, Namespace = "http://telririo.com/datamodel/ger/controller")]
  public class LampFlags : object, ICloneable
  {
    private CoreObjectList<LampFlagsElement> _flags;

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<LampFlagsElement> Flags
    {
      // Creates the list on first read with maxInstances int.MaxValue and minInstances 0, so the
      // getter never returns null, and merely reading it creates the list.
      get
      {
        if (_flags == null)
        {
          _flags = new CoreObjectList<LampFlagsElement>(int.MaxValue, 0);
        }
        return _flags;
      }
      set { _flags = value; }
    }

    /// <summary>
    /// Appends copies to the target's list without clearing it first. On the fresh object from
    /// DeepCopy() that list starts empty, so the result has the same entries in the same order.
    /// </summary>
    public static void DeepCopy(LampFlags source, LampFlags target)
    {
      foreach (LampFlagsElement flag in source.Flags)
      {
        target.Flags.Add((LampFlagsElement)flag.DeepCopy());
      }
    }

    public virtual object DeepCopy()
    {
      LampFlags target = new LampFlags();
      DeepCopy(this, target);
      return target;
    }
  }
}
