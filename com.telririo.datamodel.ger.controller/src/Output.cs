/*
 * Describes one output: its connection type, channel, module address and low-active flag, its
 * usage type, an optional signal-group reference under /SignalGroupList, an optional signal
 * indication, a dependency operator and up to five system events. New instances start with
 * CanBeReferenced true and OutputType USER_1. The static DeepCopy lets BaseObject.DeepCopy copy
 * the inherited part first. It then copies every own value, cloning the signal-group reference and
 * appending the system events to the target list. The instance DeepCopy override wraps this around
 * a new Output.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [System.SerializableAttribute()]
  public class Output : BaseObject, ICloneable
  {
    /// <summary>
    /// Defaults to true. CanBeReferenced is serialized as an XML attribute rather than an element.
    /// </summary>
    private bool _canBeReferenced = (true);
    private OutputConnectionType _connectionType;
    
    private int _channelNumber;
    
    private int _moduleAdress;
    
    private bool _lowActive;
    
    /// <summary>
    /// Every new Output holds USER_1 until OutputType is set, including one the XML serializer
    /// creates. If the XML has no OutputType element, this default remains.
    /// </summary>
    private OutputUsageType _outputType = OutputUsageType.USER_1; // DefaultValue
    private ObjectReference _sgRef;
    
    /// <summary>
    /// Unset or set to 0 = Matrix
    /// Set to 1..255 set to the definied value
    /// </summary>
    /// <remarks>
    /// Can be unset
    /// </remarks>  
    private System.Nullable<int> _signalIndication;
    
    private DependencyOperatorType _dependencyOperator;
    
    /// <summary>
    /// 'int' (.NET) in 'byte' (XSD).
    /// Must be an integer in the range 0 through 5
    /// </summary>
    public const int SYSTEMEVENT_MAX_INSTANCES = 5; // includes optional entry
    private BaseList<SystemEventType> _systemEvent;
    
    /// <summary>
    /// RefPath of Output within the control unit tree.
    /// </summary>
    public const string SgRefPath = "/SignalGroupList";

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


    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OutputConnectionType ConnectionType
    {
      get
      {
        return this._connectionType;
      }
      set
      {
        this._connectionType = value;
      }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ChannelNumber
    {
      get
      {
        return this._channelNumber;
      }
      set
      {
        this._channelNumber = value;
      }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ModuleAdress
    {
      get
      {
        return this._moduleAdress;
      }
      set
      {
        this._moduleAdress = value;
      }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool LowActive
    {
      get
      {
        return this._lowActive;
      }
      set
      {
        this._lowActive = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OutputUsageType OutputType
    {
      get
      {
        return this._outputType;
      }
      set
      {
        this._outputType = value;
      }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference SgRef
    {
      get
      {
        return this._sgRef;
      }
      set
      {
        this._sgRef = value;
      }
    }


    /// <remarks>
    /// Can be unset
    /// </remarks>    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public int? SignalIndication
    {
      get
      {
        return this._signalIndication;
      }
      set
      {
        this._signalIndication = value;
      }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DependencyOperatorType DependencyOperator
    {
      get
      {
        return this._dependencyOperator;
      }
      set
      {
        this._dependencyOperator = value;
      }
    }


    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<SystemEventType> SystemEvent
    {
      get
      {
        if (this._systemEvent == null)
        {
          // The literal 5 matches SYSTEMEVENT_MAX_INSTANCES. Because the list is created on first
          // read, the getter never returns null.
          this._systemEvent = new BaseList<SystemEventType>(5, 0);
        }

        return this._systemEvent;
      }
      set
      {
        this._systemEvent = value;
      }
    }

    /// <summary>
    /// Follows the XmlSerializer ShouldSerialize convention. With no indication set, the element is
    /// left out of the XML entirely instead of written as nil, and reading that XML back leaves the
    /// value null.
    /// </summary>
    public bool ShouldSerializeSignalIndication()
    {
      return SignalIndication.HasValue;
    }

    public static void DeepCopy(Output source, Output target)
    {
      BaseObject.DeepCopy (source, target);
      target.CanBeReferenced = source.CanBeReferenced;
      target.ConnectionType = source.ConnectionType;
      target.ChannelNumber = source.ChannelNumber;
      target.ModuleAdress = source.ModuleAdress;
      target.LowActive = source.LowActive;
      target.OutputType = source.OutputType;
      // The reference is cloned only when present. A null source leaves whatever the target
      // already holds.
      if (source.SgRef != null)
      {
        target.SgRef = (ObjectReference) source.SgRef.DeepCopy ();
      }

      target.SignalIndication = source.SignalIndication;
      target.DependencyOperator = source.DependencyOperator;
      if (source.SystemEvent != null)
      {
        // Events are added as they are, without DeepCopy, and appended after any events the target
        // already has. On a fresh target from DeepCopy() this gives the same events in the same
        // order.
        foreach (SystemEventType w in source.SystemEvent)
        {
          target.SystemEvent.Add (w);
        }
      }
    }


    #region ICloneable-Members

    public override object DeepCopy ()
    {
      Output  target = new Output ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
