/*
 * Holds one logical input term: an operator, a sensor kind and an optional sensor number, all laid
 * out for XML serialization. Copying goes through the static DeepCopy. It first lets
 * CoreObject.DeepCopy fill the inherited part and then assigns the three values of its own. The
 * instance DeepCopy override creates a new LogInput and hands both objects to the static method.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
  [System.SerializableAttribute()]
  public class LogInput : CoreObject, ICloneable
  {
    private Logic _operator;
    
    /// <summary>
    /// [None; Sensor; ..]
    /// </summary>
    private  SensorExtConflict _sensortype;
    
    /// <summary>
    /// Null means no sensor number is set. Because the property is marked IsNullable and has no
    /// ShouldSerialize method, an unset number is written as a nil element instead of being left
    /// out.
    /// </summary>
    private System.Nullable<byte> _sensornumber;
    
    /// <summary>
    /// [And, Or, XOr]
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Logic Operator
    {
      get
      {
        return this._operator;
      }
      set
      {
        this._operator = value;
      }
    }

    /// <summary>
    /// [None; Sensor; ..]
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public  SensorExtConflict Sensortype
    {
      get
      {
        return this._sensortype;
      }
      set
      {
        this._sensortype = value;
      }
    }

  
    
    /// <summary>
    /// Can be unset
    /// </summary>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public System.Nullable<byte> Sensornumber
    {
      get
      {
        return this._sensornumber;
      }
      set
      {
        this._sensornumber = value;
      }
    }



    public static void DeepCopy(LogInput source, LogInput target)
    {
      // Runs first so the inherited state is in place before this type's own three values are
      // assigned.
      CoreObject.DeepCopy (source, target);
      // The three values are assigned directly, not cloned. The nullable sensor number carries
      // over its unset state as well as its value.
      target.Operator = source.Operator;
      target.Sensortype = source.Sensortype;
      target.Sensornumber = source.Sensornumber;
    }


    #region ICloneable-Members

    public override object DeepCopy ()
    {
      // Because this overrides the base DeepCopy, cloning a LogInput through a CoreObject
      // reference still returns a LogInput.
      LogInput  target = new LogInput ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
