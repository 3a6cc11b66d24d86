/*
 * One numbered primary lamp monitoring entry that pairs a monitoring value with a red lamp
 * deactivation setting. Because it is a CoreObject, it can be held in the CoreObjectList of
 * LampMonitoring.Primary.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// One entry of the primary lamp monitoring: which channel failure raises it, and when the red
  /// lamps are deactivated.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
  [XmlRoot(IsNullable = true, Namespace = "http://telririo.com/datamodel/ger/controller")]
  public class LampenUeberwachungPrimaer : CoreObject, ICloneable
  {
    private LampmonitoringPrimary _value;

    private LampmonitoringRedLampDeactivation _lampAlarm;

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LampmonitoringPrimary Value
    {
      get { return _value; }
      set { _value = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LampmonitoringRedLampDeactivation LampAlarm
    {
      get { return _lampAlarm; }
      set { _lampAlarm = value; }
    }

    /// <summary>
    /// Copies the CoreObject base part first so the base fields come along too, then assigns both
    /// settings directly.
    /// </summary>
    public static void DeepCopy(LampenUeberwachungPrimaer source, LampenUeberwachungPrimaer target)
    {
      CoreObject.DeepCopy(source, target);
      target.Value = source.Value;
      target.LampAlarm = source.LampAlarm;
    }

    /// <summary>
    /// Overrides the CoreObject version, and LampMonitoring.DeepCopy casts the result back to this
    /// type.
    /// </summary>
    public override object DeepCopy()
    {
      LampenUeberwachungPrimaer target = new LampenUeberwachungPrimaer();
      DeepCopy(this, target);
      return target;
    }
  }
}
