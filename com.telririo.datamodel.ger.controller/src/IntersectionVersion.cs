using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.Threading;


namespace com.telririo.datamodel.ger.controller
{
	/// <summary>
	/// Root object of the controller data of an intersection.
	/// </summary>
  [Serializable, XmlRoot("IntersectionVersion", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]	
	public partial class IntersectionVersion : ICloneable
	{
    #region Properties
    /// <summary>
    /// XmlSerializer only assigns attributes that are present. A document without ModelVersion
    /// therefore reads as 15, and a new instance writes 15.
    /// </summary>
    int _modelVersion = 15;
    /// <summary>
    /// Version of the model of intersection data. Will be increased with major changes of datamodel. Only implicitly flows into fingerprints.
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ModelVersion
    {
      get { return _modelVersion;}
      set { _modelVersion = value;}
    }

    /// <summary>
    /// Ints held as attributes of the root element. A missing attribute leaves 0.
    /// </summary>
    int _planningNumber;
    /// <summary>
    /// Only for printout
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int PlanningNumber
    {
      get { return _planningNumber;}
      set { _planningNumber = value;}
    }

    int _configurationNumber;
    /// <summary>
    /// Only for printout
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ConfigurationNumber
    {
      get { return _configurationNumber;}
      set { _configurationNumber = value;}
    }

    int _buildNumber;
    /// <summary>
    /// Indicating the build-number of the tool which generated the file
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int BuildNumber
    {
      get { return _buildNumber;}
      set { _buildNumber = value;}
    }

    /// <summary>
    /// A null string attribute is left out of the XML and reads back as null. This applies to
    /// Reason, EditorOfIntersection and ConfigurationMode alike.
    /// </summary>
    string _reason;
    /// <summary>
    /// Indicating the reason for the creation of this intersection version (document)
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Reason
    {
      get { return _reason;}
      set { _reason = value;}
    }

    string _editorOfIntersection;
    /// <summary>
    /// editor
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string EditorOfIntersection
    {
      get { return _editorOfIntersection;}
      set { _editorOfIntersection = value;}
    }

    /// <summary>
    /// Written as an xs:dateTime attribute. An unset value is DateTime.MinValue and is still
    /// written, because no default value is declared.
    /// </summary>
    DateTime _editingDateOfIntersection;
    /// <summary>
    /// editingDate
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTime EditingDateOfIntersection
    {
      get { return _editingDateOfIntersection;}
      set { _editingDateOfIntersection = value;}
    }

    string _configurationMode;
    /// <summary>
    /// Configuration mode of this file (Simple or advanced)
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ConfigurationMode
    {
      get { return _configurationMode;}
      set { _configurationMode = value;}
    }

    /// <summary>
    /// A missing attribute leaves false.
    /// </summary>
    bool _isAdvanced;
    /// <summary>
    /// isAdvanced
    /// </summary>
    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool IsAdvanced
    {
      get { return _isAdvanced;}
      set { _isAdvanced = value;}
    }

    /// <summary>
    /// From here on properties are child elements rather than attributes. Unqualified form writes
    /// them without the root's namespace, so existing files read back only while this Form setting
    /// stays the same.
    /// </summary>
    string _name;
    /// <summary>
    /// Full Name of intersection
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Name
    {
      get { return _name;}
      set { _name = value;}
    }

    string _shortName;
    /// <summary>
    /// Short name of intersection, valid only for SiMon
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ShortName
    {
      get { return _shortName;}
      set { _shortName = value;}
    }

    string _description;
    /// <summary>
    /// Description of intersection
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Description
    {
      get { return _description;}
      set { _description = value;}
    }

    /// <summary>
    /// The default 1 applies both to new instances and to documents without a GuiNo element.
    /// </summary>
    int _guiNo = 1;
    /// <summary>
    /// Identification number of intersection for SiMon
    /// </summary>
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int GuiNo
    {
      get { return _guiNo;}
      set { _guiNo = value;}
    }

    string _city;
    /// <summary>
    /// Town where intersection is located
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string City
    {
      get { return _city;}
      set { _city = value;}
    }

    string _borough;
    /// <summary>
    /// Borough where intersection is located
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Borough
    {
      get { return _borough;}
      set { _borough = value;}
    }

    /// <summary>
    /// Defaults to 1 rather than 0, both for new instances and for documents without the element.
    /// </summary>
    int _numberSwPartialIntersection = 1;
    /// <summary>
    /// Number of partial intersections to activate.
    /// If greater than 1 new intersection number identification will be given.  
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NumberSwPartialIntersection
    {
      get { return _numberSwPartialIntersection;}
      set { _numberSwPartialIntersection = value;}
    }

    /// <summary>
    /// Customer name
    /// </summary>		
    string _customerName;
    /// <summary>
    /// Customer name
    /// </summary>		
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CustomerName
    {
      get { return _customerName;}
      set { _customerName = value;}
    }

    int _relIntersectionNumber;
    /// <summary>
    /// Related Intersection Number
    /// </summary>		
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int RelIntersectionNumber
    {
      get { return _relIntersectionNumber;}
      set { _relIntersectionNumber = value;}
    }

    /// <summary>
    /// The defaults for family and type apply together when neither element is present. Nothing
    /// here keeps the two consistent when one is changed.
    /// </summary>
    IntersectionControllerFamily _intersectionControllerFamily = com.telririo.datamodel.ger.controller.IntersectionControllerFamily.FAM_C10_9;
    /// <summary>
    /// Identifier of controller family
    /// </summary>
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public IntersectionControllerFamily IntersectionControllerFamily
    {
      get { return _intersectionControllerFamily;}
      set { _intersectionControllerFamily = value;}
    }

    IntersectionControllerType _intersectionControllerType = com.telririo.datamodel.ger.controller.IntersectionControllerType.CT_C10H_62;
    /// <summary>
    /// Type of controller
    /// SI(Procon) will be done with a switch for the field
    /// </summary>
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public IntersectionControllerType IntersectionControllerType
    {
      get { return _intersectionControllerType;}
      set { _intersectionControllerType = value;}
    }

    /// <summary>
    /// Milliseconds, so the default 1000 is a one-second pulse. Other time fields here carry their
    /// unit as a suffix instead, such as _100ms.
    /// </summary>
    int _system_pulse_ms = 1000;
    /// <summary>
    /// System pulse time in ms
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int System_pulse_ms
    {
      get { return _system_pulse_ms;}
      set { _system_pulse_ms = value;}
    }

    /// <summary>
    /// Defaults to 1 in the same way as GuiNo. The two numbers are set independently.
    /// </summary>
    int _tccNo = 1;
    /// <summary>
    /// Identification number of intersection for TCC
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TccNo
    {
      get { return _tccNo;}
      set { _tccNo = value;}
    }

    string _siMonName;
    /// <summary>
    /// SiMon Name
    /// </summary>
    [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SiMonName
    {
      get { return _siMonName;}
      set { _siMonName = value;}
    }

    BasicData _siMonGenData;
    /// <summary>
    /// This holds all general data, that is MainComponents, packages, flags etc.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BasicData SiMonGenData
    {
      get { return _siMonGenData;}
      set { _siMonGenData = value;}
    }

    /// <summary>
    /// Tenths of a second, so 5 means 500 ms. With no initializer an absent element gives 0, i.e.
    /// no delay.
    /// </summary>
    int _activationDelay_100ms;
    /// <summary>
    /// Delay of program activation
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ActivationDelay_100ms
    {
      get { return _activationDelay_100ms;}
      set { _activationDelay_100ms = value;}
    }

    /// <summary>
    /// Defaults to Ocit_2 when the element is absent.
    /// </summary>
    TimeVisualisationType _visualisationOfTimeValues = TimeVisualisationType.Ocit_2;
    /// <summary>
    /// Visualisation of time values, 10ths of seconds or hundredth of seconds
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TimeVisualisationType VisualisationOfTimeValues
    {
      get { return _visualisationOfTimeValues;}
      set { _visualisationOfTimeValues = value;}
    }

    BaseList<TrafficActuationControlDeploymentType> _trafficActuationControlDeployment;
    /// <summary>
    /// Defines TAC, possibly 2 TACs for OCIT and up to 4 TACs in C179-C286, where they can be located on individual m-plus-modules (see configuration mode)
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<TrafficActuationControlDeploymentType> TrafficActuationControlDeployment
    {
      get 
     {
        // Lazy creation means the getter never returns null. Assigning null only drops the list
        // until the next read, which creates a new empty one. Every list property below works the
        // same way.
        if (_trafficActuationControlDeployment == null)
        {
          // Unlike the other lists, this one is created with int.MaxValue instead of a
          // MAX_INSTANCES constant.
          _trafficActuationControlDeployment = new BaseList<TrafficActuationControlDeploymentType>(int.MaxValue, 0);
        }
        return _trafficActuationControlDeployment;
      }
      set { _trafficActuationControlDeployment = value;}
    }

    string _templateName;
    /// <summary>
    /// Template name
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TemplateName
    {
      get { return _templateName;}
      set { _templateName = value;}
    }

    /// <summary>
    /// Defaults to RCM_1_1_2 when the element is absent.
    /// </summary>
    ReCalculationMethod _reCalculationMethod = ReCalculationMethod.RCM_1_1_2;
    /// <summary>
    /// Mode of calculation of switch times in active program during master control.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReCalculationMethod ReCalculationMethod
    {
      get { return _reCalculationMethod;}
      set { _reCalculationMethod = value;}
    }

    /// <summary>
    /// With no initializer an absent element leaves the enum at its zero value. The same holds for
    /// SpSwitchOffMethod, ItViolation, MinTimeViolation and ButtonMode.
    /// </summary>
    SpSwitchMethod _spSwitchMethod;
    /// <summary>
    /// Method of program switching
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SpSwitchMethod SpSwitchMethod
    {
      get { return _spSwitchMethod;}
      set { _spSwitchMethod = value;}
    }

    SpSwitchOffMethodType _spSwitchOffMethod;
    /// <summary>
    /// Method of program switch off
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SpSwitchOffMethodType SpSwitchOffMethod
    {
      get { return _spSwitchOffMethod;}
      set { _spSwitchOffMethod = value;}
    }

    /// <summary>
    /// Defaults to SM_GSP_RILSA_4 when the element is absent.
    /// </summary>
    SyncMethod _syncroMethod = SyncMethod.SM_GSP_RILSA_4;
    /// <summary>
    /// Method of synchronisation
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SyncMethod SyncroMethod
    {
      get { return _syncroMethod;}
      set { _syncroMethod = value;}
    }

    /// <summary>
    /// Unsigned, so it cannot hold a negative value. It defaults to 1.
    /// </summary>
    ushort _syncCycleAllowed = 1;
    /// <summary>
    /// Synchroniztion to active or future sp
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort SyncCycleAllowed
    {
      get { return _syncCycleAllowed;}
      set { _syncCycleAllowed = value;}
    }

    /// <summary>
    /// Tenths of a second, signed, added to every reference time. For example, -30 moves them 3 s
    /// earlier and 600 moves them one minute later. With no initializer an absent element gives 0,
    /// which leaves them unchanged.
    /// </summary>
    int _globalRefTimeShift_100ms;
    /// <summary>
    /// Global shift of all reference times (minutes, midnights, times of sp switches etc.).
    /// This time shift is added to all reference times. 
    /// Positive value: Shift to future,
    /// Negative value: Shift to past.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int GlobalRefTimeShift_100ms
    {
      get { return _globalRefTimeShift_100ms;}
      set { _globalRefTimeShift_100ms = value;}
    }

    ViolationHandling _itViolation;
    /// <summary>
    /// If there was an IT extension from the preceding phase to the phase in violation:
    ///	
    /// NoIt: No IT will be provided, the situation occurs as usual.
    ///	PrecedingIt: IT will be forced from the preceding phase to the phase in violation (may use max5 if parameterized) 
    ///	ImmediatelyIt: The has-to-be red signalgroup will be forced to immediately go red, while the has-to-be green SG immediately go to green without a ext-IT.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ViolationHandling ItViolation
    {
      get { return _itViolation;}
      set { _itViolation = value;}
    }

    ViolationHandling _minTimeViolation;
    /// <summary>
    /// If there was an IT extension from the preceding phase to the phase in violation:
    ///	
    /// NoIt: No IT will be provided, the situation occurs as usual.
    ///	PrecedingIt: IT will be forced from the preceding phase to the phase in violation (may use max5 if parameterized) 
    ///	ImmediatelyIt: The has-to-be red signalgroup will be forced to immediately go red, while the has-to-be green SG immediately go to green without a ext-IT.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ViolationHandling MinTimeViolation
    {
      get { return _minTimeViolation;}
      set { _minTimeViolation = value;}
    }

    bool _manualHardwareDefinition;
    /// <summary>
    /// Manual Defintion of Output and Input Types
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool ManualHardwareDefinition
    {
      get { return _manualHardwareDefinition;}
      set { _manualHardwareDefinition = value;}
    }

    /// <summary>
    /// Defaults to PleasePush_1 when the element is absent.
    /// </summary>
    AcknowledgeModeType _acknowledgeMode = AcknowledgeModeType.PleasePush_1;
    /// <summary>
    /// Mode of acknowledge of programm switching.
    /// Must be dependend on less "hardware" (PSE, TAC)
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AcknowledgeModeType AcknowledgeMode
    {
      get { return _acknowledgeMode;}
      set { _acknowledgeMode = value;}
    }

    ButtonModeType _buttonMode;
    /// <summary>
    /// Mode for button demands
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ButtonModeType ButtonMode
    {
      get { return _buttonMode;}
      set { _buttonMode = value;}
    }

    /// <summary>
    /// Being const, it is never written to or read from the XML. It holds the same path as
    /// SignalProgramRefPath, so both references point into SignalprogramList.
    /// </summary>
    public const string DefaultSpRefForManualHoldPointsPath = "/SignalprogramList";
    ObjectReference _defaultSpRefForManualHoldPoints;
    /// <summary>
    /// DefaultSp For ManualHold.
    /// GLX only.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference DefaultSpRefForManualHoldPoints
    {
      get { return _defaultSpRefForManualHoldPoints;}
      set { _defaultSpRefForManualHoldPoints = value;}
    }

    bool _leftHandDriving;
    /// <summary>
    /// Selects whether the traffic laws implemented in the controller concerning the reference directions are adjusted for countries with left-hand driving.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool LeftHandDriving
    {
      get { return _leftHandDriving;}
      set { _leftHandDriving = value;}
    }

    /// <summary>
    /// Defaults to true, so a document without a BackupFunction element reads as enabled. Omitting
    /// it is not the same as writing false.
    /// </summary>
    bool _backupFunction = true;
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool BackupFunction
    {
      get { return _backupFunction;}
      set { _backupFunction = value;}
    }

    public const string SignalProgramRefPath = "/SignalprogramList";
    /// <summary>
    /// Null until assigned or read from XML. DeepCopy copies it only when set.
    /// </summary>
    ObjectReference _signalProgramRef;
    /// <summary>
    /// Program process times and cycle time is based on StageList
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference SignalProgramRef
    {
      get { return _signalProgramRef;}
      set { _signalProgramRef = value;}
    }

    PointDouble _controllerGeoPoint;
    /// <summary>
    /// Geographic position of the Controller
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PointDouble ControllerGeoPoint
    {
      get { return _controllerGeoPoint;}
      set { _controllerGeoPoint = value;}
    }

    /// <summary>
    /// Passed as the first constructor argument when the getter creates the list. It only applies
    /// to lists built here; a list assigned through the setter keeps whatever settings it was built
    /// with.
    /// </summary>
    public const int PARTIALINTERSECTIONLIST_MAX_INSTANCES = 4;
    CoreObjectList<PartialIntersection> _partialIntersectionList;
    /// <summary>
    /// Partial intersections
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PartialIntersection> PartialIntersectionList
    {
      get 
     {
        if (_partialIntersectionList == null)
        {
          _partialIntersectionList = new CoreObjectList<PartialIntersection>(IntersectionVersion.PARTIALINTERSECTIONLIST_MAX_INSTANCES, 0);
        }
        return _partialIntersectionList;
      }
      set { _partialIntersectionList = value;}
    }

    /// <summary>
    /// Limit for lists created by the getter: up to 96 signal groups.
    /// </summary>
    public const int SIGNALGROUPLIST_MAX_INSTANCES = 96;
    CoreObjectList<SignalGroup> _signalGroupList;
    /// <summary>
    /// Signalgroup configuration
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<SignalGroup> SignalGroupList
    {
      get 
     {
        if (_signalGroupList == null)
        {
          _signalGroupList = new CoreObjectList<SignalGroup>(IntersectionVersion.SIGNALGROUPLIST_MAX_INSTANCES, 0);
        }
        return _signalGroupList;
      }
      set { _signalGroupList = value;}
    }

    /// <summary>
    /// Limit for lists created by the getter: up to 250 detectors. DetectorSiMonList has its own
    /// limit of 255.
    /// </summary>
    public const int DETECTORLIST_MAX_INSTANCES = 250;
    CoreObjectList<Detector> _detectorList;
    /// <summary>
    /// Detector configuration
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<Detector> DetectorList
    {
      get 
     {
        if (_detectorList == null)
        {
          _detectorList = new CoreObjectList<Detector>(IntersectionVersion.DETECTORLIST_MAX_INSTANCES, 0);
        }
        return _detectorList;
      }
      set { _detectorList = value;}
    }

    public const int DETECTORSIMONLIST_MAX_INSTANCES = 255;
    CoreObjectList<DetectorSiMon> _detectorSiMonList;
    /// <summary>
    /// This is the collection of SiMon Detectors.
    /// For the moment it is assumed that these are sorted by Procon-No
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<DetectorSiMon> DetectorSiMonList
    {
      get 
     {
        if (_detectorSiMonList == null)
        {
          _detectorSiMonList = new CoreObjectList<DetectorSiMon>(IntersectionVersion.DETECTORSIMONLIST_MAX_INSTANCES, 0);
        }
        return _detectorSiMonList;
      }
      set { _detectorSiMonList = value;}
    }

    public const int DETPLAUSIRANGEMETADATALIST_MAX_INSTANCES = 5;
    CoreObjectList<DetPlausiRangeMetaData> _detPlausiRangeMetaDataList;
    /// <summary>
    /// SiMon: Im Zuge der Umstellung GerA zu SiMon auf den SAx-22er Kundenverzeichnissen
    /// ist ein Metaobjekt vorgesehen. Das Detektorobjekt referenziert dieses Metaobjekt
    /// - falls SiMon.
    /// Jedes Detektorobjekt referenziert genau eine Instanz der Bereiche, die gerade eingesrot
    /// werden sollen.
    /// Diese Bereiche sind nur für SiMon relevant, die Detektoreinstellungen sind für alle Bereiche
    /// gleich, nur die gültigen Bereiche werden beim Einrechnen der geprüften Detektorwerte gewählt.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<DetPlausiRangeMetaData> DetPlausiRangeMetaDataList
    {
      get 
     {
        if (_detPlausiRangeMetaDataList == null)
        {
          _detPlausiRangeMetaDataList = new CoreObjectList<DetPlausiRangeMetaData>(IntersectionVersion.DETPLAUSIRANGEMETADATALIST_MAX_INSTANCES, 0);
        }
        return _detPlausiRangeMetaDataList;
      }
      set { _detPlausiRangeMetaDataList = value;}
    }

    public const int DETPLAUSILIST_MAX_INSTANCES = 16;
    CoreObjectList<DetPlausiType> _detPlausiList;
    /// <summary>
    /// Plausibility check configuration
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<DetPlausiType> DetPlausiList
    {
      get 
     {
        if (_detPlausiList == null)
        {
          _detPlausiList = new CoreObjectList<DetPlausiType>(IntersectionVersion.DETPLAUSILIST_MAX_INSTANCES, 0);
        }
        return _detPlausiList;
      }
      set { _detPlausiList = value;}
    }

    public const int OUTPUTLIST_MAX_INSTANCES = 250;
    CoreObjectList<Output> _outputList;
    /// <summary>
    /// Outputs/Lamps configuration
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<Output> OutputList
    {
      get 
     {
        if (_outputList == null)
        {
          _outputList = new CoreObjectList<Output>(IntersectionVersion.OUTPUTLIST_MAX_INSTANCES, 0);
        }
        return _outputList;
      }
      set { _outputList = value;}
    }

    public const int ITMATRIXLIST_MAX_INSTANCES = 3;
    CoreObjectList<ItMatrix> _itMatrixList;
    /// <summary>
    /// IntergreenTime matrix configuration
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<ItMatrix> ItMatrixList
    {
      get 
     {
        if (_itMatrixList == null)
        {
          _itMatrixList = new CoreObjectList<ItMatrix>(IntersectionVersion.ITMATRIXLIST_MAX_INSTANCES, 0);
        }
        return _itMatrixList;
      }
      set { _itMatrixList = value;}
    }

    public const int OTMATRIXLIST_MAX_INSTANCES = 9;
    CoreObjectList<OtMatrix> _otMatrixList;
    /// <summary>
    /// OffTime matrix (protected time) configuration
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<OtMatrix> OtMatrixList
    {
      get 
     {
        if (_otMatrixList == null)
        {
          _otMatrixList = new CoreObjectList<OtMatrix>(IntersectionVersion.OTMATRIXLIST_MAX_INSTANCES, 0);
        }
        return _otMatrixList;
      }
      set { _otMatrixList = value;}
    }

    /// <summary>
    /// Limit for lists created by the getter: up to 39 signal programs.
    /// </summary>
    public const int SIGNALPROGRAMLIST_MAX_INSTANCES = 39;
    CoreObjectList<SignalProgram> _signalprogramList;
    /// <summary>
    /// List of SignalPrograms configured in controller
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<SignalProgram> SignalprogramList
    {
      get 
     {
        if (_signalprogramList == null)
        {
          _signalprogramList = new CoreObjectList<SignalProgram>(IntersectionVersion.SIGNALPROGRAMLIST_MAX_INSTANCES, 0);
        }
        return _signalprogramList;
      }
      set { _signalprogramList = value;}
    }

    public const int ACTIVATIONROUTINELIST_MAX_INSTANCES = 3;
    CoreObjectList<ActivationRoutine> _activationRoutineList;
    /// <summary>
    /// List of activation routine'calendar entries.
    /// Activation routine instances are calendar entries, only starting at a certain timepoint. 
    /// So, in contrast to movedemands or overlaps these objects don't take effect immediately 
    /// after activation. A requirement to take into account maneuvering specifics.
    /// Constant time sections are allowed only.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<ActivationRoutine> ActivationRoutineList
    {
      get 
     {
        if (_activationRoutineList == null)
        {
          _activationRoutineList = new CoreObjectList<ActivationRoutine>(IntersectionVersion.ACTIVATIONROUTINELIST_MAX_INSTANCES, 0);
        }
        return _activationRoutineList;
      }
      set { _activationRoutineList = value;}
    }

    public const int DEACTIVATIONROUTINELIST_MAX_INSTANCES = 3;
    CoreObjectList<DeactivationRoutine> _deactivationRoutineList;
    /// <summary>
    /// List of deactivation routine'calendar entries.
    /// But, in contrast to movedemands or overlaps these objects don't take effect immediately 
    /// after activation. A requirement to take into account maneuvering specifics.
    /// Constant time sections are allowed only.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<DeactivationRoutine> DeactivationRoutineList
    {
      get 
     {
        if (_deactivationRoutineList == null)
        {
          _deactivationRoutineList = new CoreObjectList<DeactivationRoutine>(IntersectionVersion.DEACTIVATIONROUTINELIST_MAX_INSTANCES, 0);
        }
        return _deactivationRoutineList;
      }
      set { _deactivationRoutineList = value;}
    }

    /// <summary>
    /// Single nested objects such as StageParameter, Calendar, Timer and PublicTransport have no
    /// lazy getter and stay null until assigned or read from XML. Callers must check for null,
    /// unlike with the list properties.
    /// </summary>
    StageParameter _stageParameter;
    /// <summary>
    /// Parameters for ToPlz detector plus times used for stage
    /// calculation
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StageParameter StageParameter
    {
      get { return _stageParameter;}
      set { _stageParameter = value;}
    }

    /// <summary>
    /// Limit for lists created by the getter: up to 48 stages.
    /// </summary>
    public const int STAGELIST_MAX_INSTANCES = 48;
    CoreObjectList<Stage> _stageList;
    /// <summary>
    /// List of Stages
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<Stage> StageList
    {
      get 
     {
        if (_stageList == null)
        {
          _stageList = new CoreObjectList<Stage>(IntersectionVersion.STAGELIST_MAX_INSTANCES, 0);
        }
        return _stageList;
      }
      set { _stageList = value;}
    }

    SpecialIntervention _specialIntervention;
    /// <summary>
    /// List of special interventions for stage holding, to request or not to request a stage
    /// or a dependent stage.
    /// This list is supposed not only to hold manual holding requests but also special interventions
    ///	from a calendar or a short time parameterization for functions like
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SpecialIntervention SpecialIntervention
    {
      get { return _specialIntervention;}
      set { _specialIntervention = value;}
    }

    PublicTransport _publicTransport;
    /// <summary>
    /// Definition of set of link groups for public transport usage and related priority configurations for the national variants
    /// of the German controller type.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PublicTransport PublicTransport
    {
      get { return _publicTransport;}
      set { _publicTransport = value;}
    }

    Calendar _calendar;
    /// <summary>
    /// User timer switch lines, intervention entries and
    /// parametrization sets configured in controller
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Calendar Calendar
    {
      get { return _calendar;}
      set { _calendar = value;}
    }

    Timer _timer;
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Timer Timer
    {
      get { return _timer;}
      set { _timer = value;}
    }

    Overlaplist _overlaplist;
    /// <summary>
    /// Overlap Queue configuration
    /// This module configures the overlap queue management as used in Jamaica.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Overlaplist Overlaplist
    {
      get { return _overlaplist;}
      set { _overlaplist = value;}
    }

    public const int PERMISSIVESIGNALGROUP_MAX_INSTANCES = 16;
    CoreObjectList<PermissiveSignalgroup> _permissiveSignalgroup;
    /// <summary>
    /// SG permissive
    /// A permissive consist of 2 links for trhu and stop situations
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PermissiveSignalgroup> PermissiveSignalgroup
    {
      get 
     {
        if (_permissiveSignalgroup == null)
        {
          _permissiveSignalgroup = new CoreObjectList<PermissiveSignalgroup>(IntersectionVersion.PERMISSIVESIGNALGROUP_MAX_INSTANCES, 0);
        }
        return _permissiveSignalgroup;
      }
      set { _permissiveSignalgroup = value;}
    }

    public const int PT4POINTSIGNAL_MAX_INSTANCES = 16;
    CoreObjectList<PT4PointSignal> _pT4PointSignal;
    /// <summary>
    /// SG ArrowSignal
    /// An arrow signal consists of 8 SGs implemented in C179 with vec light.
    /// For respective output index of the individual signalgroups, please refer to the
    /// manual of C179 respectively.
    /// A respective part of the application will manipulate the aspects according to their
    /// right of way.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PT4PointSignal> PT4PointSignal
    {
      get 
     {
        if (_pT4PointSignal == null)
        {
          _pT4PointSignal = new CoreObjectList<PT4PointSignal>(IntersectionVersion.PT4POINTSIGNAL_MAX_INSTANCES, 0);
        }
        return _pT4PointSignal;
      }
      set { _pT4PointSignal = value;}
    }

    public const int PTTRAMWAYSIGNAL_MAX_INSTANCES = 16;
    CoreObjectList<PTTramwaySignal> _pTTramwaySignal;
    /// <summary>
    /// List of PTTramwaySignal
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PTTramwaySignal> PTTramwaySignal
    {
      get 
     {
        if (_pTTramwaySignal == null)
        {
          _pTTramwaySignal = new CoreObjectList<PTTramwaySignal>(IntersectionVersion.PTTRAMWAYSIGNAL_MAX_INSTANCES, 0);
        }
        return _pTTramwaySignal;
      }
      set { _pTTramwaySignal = value;}
    }

    /// <summary>
    /// Limit for lists created by the getter: up to 128 plus-modules.
    /// </summary>
    public const int PLUSMODULELIST_MAX_INSTANCES = 128;
    CoreObjectList<PlusModule> _plusModuleList;
    /// <summary>
    /// List of used plus-modules
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PlusModule> PlusModuleList
    {
      get 
     {
        if (_plusModuleList == null)
        {
          _plusModuleList = new CoreObjectList<PlusModule>(IntersectionVersion.PLUSMODULELIST_MAX_INSTANCES, 0);
        }
        return _plusModuleList;
      }
      set { _plusModuleList = value;}
    }

    /// <summary>
    /// Limit for lists created by the getter: up to 64 extended conflicts.
    /// </summary>
    public const int EXTCONFLICT_MAX_INSTANCES = 64;
    CoreObjectList<ExtendedConflict> _extConflict;
    /// <summary>
    /// List of extended conflicts
    /// These are in addition to the intergreens of a signal program
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<ExtendedConflict> ExtConflict
    {
      get 
     {
        if (_extConflict == null)
        {
          _extConflict = new CoreObjectList<ExtendedConflict>(IntersectionVersion.EXTCONFLICT_MAX_INSTANCES, 0);
        }
        return _extConflict;
      }
      set { _extConflict = value;}
    }

    public const int DEPENDENCY_MAX_INSTANCES = 40;
    CoreObjectList<Dependency> _dependency;
    /// <summary>
    /// Model of Goxel/C179, to implement interdependencies in a more general way
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<Dependency> Dependency
    {
      get 
     {
        if (_dependency == null)
        {
          _dependency = new CoreObjectList<Dependency>(IntersectionVersion.DEPENDENCY_MAX_INSTANCES, 0);
        }
        return _dependency;
      }
      set { _dependency = value;}
    }

    LsLsInputs _alarminputs;
    /// <summary>
    /// Model of Goxel/C179, to implement globally usable Alarm inputs.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LsLsInputs Alarminputs
    {
      get { return _alarminputs;}
      set { _alarminputs = value;}
    }

    SpecialParameter _specialParameter;
    /// <summary>
    /// A set of special parameters at today's withdrawed.
    /// It includes times for:
    /// - Transition time in case of hurry switch,
    /// - Switch off time in case of hurry switch,
    /// - Fallback switch off time in case of program switch timeout,
    /// - Scaling of time for first/warning (2 different) dependend switched signal groups,
    /// - Switch off of the second switchprocess time step if IPVClearRequest is 0.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SpecialParameter SpecialParameter
    {
      get { return _specialParameter;}
      set { _specialParameter = value;}
    }

    #endregion


    #region IntersectionVersion()
    /// <summary>
    /// The parameterless constructor is needed by XmlSerializer and by DeepCopy(). It does no work,
    /// so every list stays unallocated until its first read.
    /// </summary>
    public IntersectionVersion()
    {
    }
    #endregion

    /// <summary>
    /// Static, so there is one value for the whole process, shared by every instance. XmlSerializer
    /// skips static members and DeepCopy does not set it.
    /// </summary>
    public static IntersectionVersion Root;

    #region class model variables
    /// <summary>
    /// [NonSerialized] keeps the field out of binary serialization of this [Serializable] class,
    /// and [XmlIgnore] keeps Sig out of the XML. DeepCopy does not copy it, so copies start with no
    /// signature.
    /// </summary>
    [NonSerialized]
    private Telririo.Shared.Common.Signature.Signature _sig;
    /// <summary>Only used when template-expert saves the master-file (IntersectionData.xml) of a template file.
    /// </summary>
    [XmlIgnore]
    public Telririo.Shared.Common.Signature.Signature Sig
    {
      get { return _sig; }
      set { _sig = value;}
    }
    #endregion


    /// <summary>
    /// Finds the detector with the given number.
    /// </summary> 
    /// <param name="no">detektornummer</param>
    /// <returns>Detektor</returns>
    public Detector FindDetByNr(int no)
    {
      
      // Linear scan. With duplicate numbers the first in list order wins. Reading DetectorList
      // creates it empty if it was unset, so an instance without detectors returns null rather
      // than throwing.
      foreach (Detector det in this.DetectorList)
      {
        if (det.No.Equals(no))
          return det;
      }
      // Null means no detector carries this number, so callers must check before use.
      return null;	
    }	  
    
    /// <summary>
    /// Finds the signal group with the given number.
    /// </summary>
    public SignalGroup FindSgByNr(int no)
    {      
      // Same rules as FindDetByNr: the first match in list order wins, and an unset or empty list
      // gives null.
      foreach (SignalGroup sg in this.SignalGroupList)
      {
        if (sg.No.Equals(no))
          return sg;
      }
      return null;
    }
   

    /// <summary>
    /// Finds the signal program with the given number.
    /// </summary>
    public SignalProgram FindSpByNr(int no)
    {      
      // Same rules as FindDetByNr: the first match in list order wins, and an unset or empty list
      // gives null.
      foreach (SignalProgram prog in this.SignalprogramList)
      {
        if (prog.No.Equals(no))
          return prog;
      }
      return null;
    }       
	}
}
