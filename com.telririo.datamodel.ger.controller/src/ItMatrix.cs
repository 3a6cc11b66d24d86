/*
 * Holds the NoBS count and a list of MatrixEntry items as unqualified XML elements, and copies
 * both deeply: the static DeepCopy copies the BaseObject members first, then NoBS, then appends a
 * DeepCopy of each entry.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// Intergreen time matrix: one entry per pair of basic and dependent signal group.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
  public class ItMatrix : BaseObject, ICloneable
  {
    private int _noBS;

    private BaseList<MatrixEntry> _entries;

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NoBS
    {
      get { return _noBS; }
      set { _noBS = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<MatrixEntry> Entries
    {
      // Never returns null. A missing list is created empty on first read.
      get
      {
        if (_entries == null)
        {
          _entries = new BaseList<MatrixEntry>(int.MaxValue, 0);
        }
        return _entries;
      }
      set { _entries = value; }
    }

    public static void DeepCopy(ItMatrix source, ItMatrix target)
    {
      BaseObject.DeepCopy(source, target);
      target.NoBS = source.NoBS;
      // Reading source.Entries cannot give null, so no check is needed, though it creates an empty
      // list on the source. Entries are appended without clearing the target, so a non-empty
      // target keeps its old ones.
      foreach (MatrixEntry entry in source.Entries)
      {
        target.Entries.Add((MatrixEntry)entry.DeepCopy());
      }
    }

    public override object DeepCopy()
    {
      ItMatrix target = new ItMatrix();
      DeepCopy(this, target);
      return target;
    }
  }
}
