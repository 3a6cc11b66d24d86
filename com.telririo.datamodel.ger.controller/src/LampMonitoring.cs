/*
 * Groups the lamp monitoring settings of one colour. These are a list of primary monitoring
 * entries, a secondary lamp setting, a missing-lamp alarm type and a lamp alarm setting. The list
 * is created on first access. DeepCopy duplicates each list entry but assigns the other three
 * values directly.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// Lamp monitoring of one colour of a signal group.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [XmlRoot(IsNullable = true, Namespace = "http://telririo.com/datamodel/ger/controller")]
  public class LampMonitoring : object, ICloneable
  {
    private CoreObjectList<LampenUeberwachungPrimaer> _primary;

    private LampmonitoringSecondaryLamp _secondary;

    private Alarmtype _missingLamp;

    private LampmonitoringRedLampDeactivation _lampAlarm;

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<LampenUeberwachungPrimaer> Primary
    {
      // The first read builds an empty list, as LampFlags.Flags does, so callers and DeepCopy
      // never see null.
      get
      {
        if (_primary == null)
        {
          _primary = new CoreObjectList<LampenUeberwachungPrimaer>(int.MaxValue, 0);
        }
        return _primary;
      }
      set { _primary = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LampmonitoringSecondaryLamp Secondary
    {
      get { return _secondary; }
      set { _secondary = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public Alarmtype MissingLamp
    {
      get { return _missingLamp; }
      set { _missingLamp = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LampmonitoringRedLampDeactivation LampAlarm
    {
      get { return _lampAlarm; }
      set { _lampAlarm = value; }
    }

    /// <summary>
    /// Appends the primary entries to the target's list without clearing it. Secondary, MissingLamp
    /// and LampAlarm are assigned without calling DeepCopy, so if any of their types is a class,
    /// the copy and the source share that instance.
    /// </summary>
    public static void DeepCopy(LampMonitoring source, LampMonitoring target)
    {
      foreach (LampenUeberwachungPrimaer primary in source.Primary)
      {
        target.Primary.Add((LampenUeberwachungPrimaer)primary.DeepCopy());
      }
      target.Secondary = source.Secondary;
      target.MissingLamp = source.MissingLamp;
      target.LampAlarm = source.LampAlarm;
    }

    public virtual object DeepCopy()
    {
      LampMonitoring target = new LampMonitoring();
      DeepCopy(this, target);
      return target;
    }
  }
}
