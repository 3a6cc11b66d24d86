/*
 * One numbered lamp flag entry: a CoreObject that carries a flag number and a monitoring logic
 * value. Because it derives from CoreObject, it can be stored in a CoreObjectList.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// One lamp flag: the flag number set by the monitoring logic.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
  [XmlRoot(IsNullable = true, Namespace = "http://telririo.com/datamodel/ger/controller")]
  public class LampFlagsElement : CoreObject, ICloneable
  {
    private byte _flagNumber;

    private LampmonitoringPrimary _logic;

    /// <summary>
    /// Stored as a byte, so it holds only numbers from 0 to 255, and a larger value in the XML
    /// fails when it is read.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public byte FlagNumber
    {
      get { return _flagNumber; }
      set { _flagNumber = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public LampmonitoringPrimary Logic
    {
      get { return _logic; }
      set { _logic = value; }
    }

    /// <summary>
    /// Copies the CoreObject base part first, then assigns the two fields directly.
    /// </summary>
    public static void DeepCopy(LampFlagsElement source, LampFlagsElement target)
    {
      CoreObject.DeepCopy(source, target);
      target.FlagNumber = source.FlagNumber;
      target.Logic = source.Logic;
    }

    /// <summary>
    /// Overrides the CoreObject version, so the copy keeps its type when it is reached through a
    /// base reference.
    /// </summary>
    public override object DeepCopy()
    {
      LampFlagsElement target = new LampFlagsElement();
      DeepCopy(this, target);
      return target;
    }
  }
}
