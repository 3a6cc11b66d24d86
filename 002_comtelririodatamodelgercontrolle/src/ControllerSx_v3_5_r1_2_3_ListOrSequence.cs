#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using Telririo.Base.Serializer;
    using Telririo.Serializer;
    
    
    /// <summary>
    /// Holds controller-wide mains, dimming, relay-test and fault settings, and the field
    /// initializers are the defaults. XmlSerializer builds the object with the parameterless
    /// constructor and sets only the elements present. A missing element keeps its default, while
    /// an xsi:nil element sets a nullable member to null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute("BasicData", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
    public class BasicData : BaseObject, ICloneable {
        
        public const string ItMatrixRefPath = "/ItMatrixList";

        /// <summary>
        /// Has no initializer, so it starts as null. With IsNullable=true on the property, null is
        /// written as an xsi:nil element rather than left out.
        /// </summary>
        private System.Nullable<ushort> _siMonTemplateNumber;
        
        private IntersectionControllerTypeSiMon _controllerType = IntersectionControllerTypeSiMon.CT_Standard_Central_230V_2;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public IntersectionControllerTypeSiMon ControllerType {
            get {
                return this._controllerType;
            }
            set {
                this._controllerType = value;
            }
        }
        
        private ObjectReference _itMatrixRef;
        
        private Active _riLSA = Active.ACTIVE_1;
        /// <summary>
        /// This attribute block belongs to SiMonTemplateNumber, not to the _riLSA field above it.
        /// Fields and properties in this class are declared out of step, so keep each attribute
        /// pair with the property below it when moving code.
        /// </summary>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonSpecial_3)]
        public System.Nullable<ushort> SiMonTemplateNumber {
            get {
                return this._siMonTemplateNumber;
            }
            set {
                this._siMonTemplateNumber = value;
            }
        }
        
        private DimmingControl _dimmingAllowed;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public ObjectReference ItMatrixRef {
            get {
                return this._itMatrixRef;
            }
            set {
                this._itMatrixRef = value;
            }
        }
        
        /// <summary>
        /// Defaults to 5000, and the dimming threshold below defaults lower, at 3500. As a ushort
        /// the value is limited to 0..65535.
        /// </summary>
        private System.Nullable<ushort> _minPowerThreshold = new System.Nullable<ushort>(5000);
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Active RiLSA {
            get {
                return this._riLSA;
            }
            set {
                this._riLSA = value;
            }
        }
        
        private System.Nullable<ushort> _dimPowerThreshold = new System.Nullable<ushort>(3500);
        
        /// <summary>
        /// As a byte the value is limited to 0..255. The default of 160 sits below the mains
        /// default of 230.
        /// </summary>
        private System.Nullable<byte> _dimVoltageValue = new System.Nullable<byte>(160);
        
        /// <summary>
        /// Mainsvoltage and MainsvoltageValue below are separate fields with matching defaults,
        /// VOL_230_V_230 and 230. Nothing in this class keeps them in step when one of them
        /// changes.
        /// </summary>
        private Mainsvoltage _mainsvoltage = com.telririo.datamodel.ger.controller.Mainsvoltage.VOL_230_V_230;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public DimmingControl DimmingAllowed {
            get {
                return this._dimmingAllowed;
            }
            set {
                this._dimmingAllowed = value;
            }
        }
        
        private System.Nullable<byte> _mainsvoltageValue = new System.Nullable<byte>(230);
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<ushort> MinPowerThreshold {
            get {
                return this._minPowerThreshold;
            }
            set {
                this._minPowerThreshold = value;
            }
        }
        
        private Mainsfrequency _mainsfrequency = com.telririo.datamodel.ger.controller.Mainsfrequency.FREQ_50_HZ_50;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<ushort> DimPowerThreshold {
            get {
                return this._dimPowerThreshold;
            }
            set {
                this._dimPowerThreshold = value;
            }
        }
        
        /// <summary>
        /// _relaytest and _relaytestTime have no initializer. They start at their types' default
        /// values, and RelaytestTime stays null until set.
        /// </summary>
        private Relaytest _relaytest;
        
        private System.Nullable<byte> _relaytestTime;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<byte> DimVoltageValue {
            get {
                return this._dimVoltageValue;
            }
            set {
                this._dimVoltageValue = value;
            }
        }
        
        private Active _rCD_Funktion = Active.ACTIVE_1;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Mainsvoltage Mainsvoltage {
            get {
                return this._mainsvoltage;
            }
            set {
                this._mainsvoltage = value;
            }
        }
        
        private Active _lSLS_OffsetTest = Active.ACTIVE_1;
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<byte> MainsvoltageValue {
            get {
                return this._mainsvoltageValue;
            }
            set {
                this._mainsvoltageValue = value;
            }
        }
        
        /// <summary>
        /// Defaults to 5. As a ushort the value is limited to 0..65535.
        /// </summary>
        private System.Nullable<ushort> _delayAfterMainsFault = new System.Nullable<ushort>(5);
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Mainsfrequency Mainsfrequency {
            get {
                return this._mainsfrequency;
            }
            set {
                this._mainsfrequency = value;
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Relaytest Relaytest {
            get {
                return this._relaytest;
            }
            set {
                this._relaytest = value;
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<byte> RelaytestTime {
            get {
                return this._relaytestTime;
            }
            set {
                this._relaytestTime = value;
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Active RCD_Funktion {
            get {
                return this._rCD_Funktion;
            }
            set {
                this._rCD_Funktion = value;
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Active LSLS_OffsetTest {
            get {
                return this._lSLS_OffsetTest;
            }
            set {
                this._lSLS_OffsetTest = value;
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<ushort> DelayAfterMainsFault {
            get {
                return this._delayAfterMainsFault;
            }
            set {
                this._delayAfterMainsFault = value;
            }
        }
        
        /// <summary>
        /// Copies the base members first, then each property. Source and target must not be null.
        /// Value members are always overwritten. ItMatrixRef is replaced only when the source has
        /// one, so a reused target keeps its own reference if the source's is null.
        /// </summary>
        public static void DeepCopy(BasicData source, BasicData target) {
            BaseObject.DeepCopy(source, target);
            target.SiMonTemplateNumber = source.SiMonTemplateNumber;
            target.ControllerType = source.ControllerType;
            if ((source.ItMatrixRef != null)) {
                target.ItMatrixRef = ((ObjectReference)(source.ItMatrixRef.DeepCopy()));
            }
            target.RiLSA = source.RiLSA;
            target.DimmingAllowed = source.DimmingAllowed;
            target.MinPowerThreshold = source.MinPowerThreshold;
            target.DimPowerThreshold = source.DimPowerThreshold;
            target.DimVoltageValue = source.DimVoltageValue;
            target.Mainsvoltage = source.Mainsvoltage;
            target.MainsvoltageValue = source.MainsvoltageValue;
            target.Mainsfrequency = source.Mainsfrequency;
            target.Relaytest = source.Relaytest;
            target.RelaytestTime = source.RelaytestTime;
            target.RCD_Funktion = source.RCD_Funktion;
            target.LSLS_OffsetTest = source.LSLS_OffsetTest;
            target.DelayAfterMainsFault = source.DelayAfterMainsFault;
        }
    	
    	/// <summary>
    	/// The fresh target starts with the defaults above, and every one of them is then
    	/// overwritten from this instance. ItMatrixRef stays null when this instance has none.
    	/// </summary>
    	public override object DeepCopy() {
    		BasicData result = new BasicData();
    		BasicData.DeepCopy(this, result);
    		return result;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Calendar", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class Calendar : BaseObject, ICloneable {
        
        public const int HOLIDAYFIXEDLIST_MAX_INSTANCES = 32;

        private CoreObjectList<HolidayFixed> _holidayFixedList;

        /// <summary>
        /// Each MAX_INSTANCES constant is declared next to the field of a different list, so match
        /// constants to lists by name. The limits are 32 fixed holidays, 32 floating holidays
        /// relative to a date, 64 special days and 32 time periods.
        /// </summary>
        public const int HOLIDAYFLOATINGWEEKDAYREL2DATE_MAX_INSTANCES = 32;
        
        private HolidaysFloating _holidaysFloating;

        public const int SPECIALDAYLIST_MAX_INSTANCES = 64;
        
        private CoreObjectList<HolidayFloatingWeekdayRel2Date> _holidayFloatingWeekdayRel2Date;

        public const int TIMEPERIODLIST_MAX_INSTANCES = 32;
        
        private CoreObjectList<SpecialDay> _specialDayList;
        
        private CoreObjectList<TimePeriod> _timePeriodList;
        
        /// <summary>
        /// The getter never returns null. When the field is null, at first read or after null was
        /// assigned, it creates an empty list with the limit of 32. The other three lists follow
        /// the same pattern with their own constants.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<HolidayFixed> HolidayFixedList {
            get {
                if ((this._holidayFixedList == null)) {
                    this._holidayFixedList = new CoreObjectList<HolidayFixed>(Calendar.HOLIDAYFIXEDLIST_MAX_INSTANCES, 0);
                }
                return this._holidayFixedList;
            }
            set {
                this._holidayFixedList = value;
            }
        }
        
        /// <summary>
        /// Unlike the lists, this member has no lazy creation and stays null until set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HolidaysFloating HolidaysFloating {
            get {
                return this._holidaysFloating;
            }
            set {
                this._holidaysFloating = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<HolidayFloatingWeekdayRel2Date> HolidayFloatingWeekdayRel2Date {
            get {
                if ((this._holidayFloatingWeekdayRel2Date == null)) {
                    this._holidayFloatingWeekdayRel2Date = new CoreObjectList<HolidayFloatingWeekdayRel2Date>(Calendar.HOLIDAYFLOATINGWEEKDAYREL2DATE_MAX_INSTANCES, 0);
                }
                return this._holidayFloatingWeekdayRel2Date;
            }
            set {
                this._holidayFloatingWeekdayRel2Date = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<SpecialDay> SpecialDayList {
            get {
                if ((this._specialDayList == null)) {
                    this._specialDayList = new CoreObjectList<SpecialDay>(Calendar.SPECIALDAYLIST_MAX_INSTANCES, 0);
                }
                return this._specialDayList;
            }
            set {
                this._specialDayList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<TimePeriod> TimePeriodList {
            get {
                if ((this._timePeriodList == null)) {
                    this._timePeriodList = new CoreObjectList<TimePeriod>(Calendar.TIMEPERIODLIST_MAX_INSTANCES, 0);
                }
                return this._timePeriodList;
            }
            set {
                this._timePeriodList = value;
            }
        }
        
        /// <summary>
        /// Each list getter creates an empty list when its field is null, so these checks always
        /// pass and also create the lists on the source. Entries go to Add on the target's list
        /// without clearing it first. Copying into a non-empty target therefore mixes old and
        /// copied entries. As in HolidaysFloating, each entry is added as its own DeepCopy.
        /// </summary>
        public static void DeepCopy(Calendar source, Calendar target) {
            BaseObject.DeepCopy(source, target);
            if ((source.HolidayFixedList != null)) {
                foreach (HolidayFixed current in source.HolidayFixedList) {
                    target.HolidayFixedList.Add((HolidayFixed)current.DeepCopy());
                }
            }
            if ((source.HolidaysFloating != null)) {
                target.HolidaysFloating = ((HolidaysFloating)(source.HolidaysFloating.DeepCopy()));
            }
            if ((source.HolidayFloatingWeekdayRel2Date != null)) {
                foreach (HolidayFloatingWeekdayRel2Date current2 in source.HolidayFloatingWeekdayRel2Date) {
                    target.HolidayFloatingWeekdayRel2Date.Add((HolidayFloatingWeekdayRel2Date)current2.DeepCopy());
                }
            }
            if ((source.SpecialDayList != null)) {
                foreach (SpecialDay current3 in source.SpecialDayList) {
                    target.SpecialDayList.Add((SpecialDay)current3.DeepCopy());
                }
            }
            if ((source.TimePeriodList != null)) {
                foreach (TimePeriod current4 in source.TimePeriodList) {
                    target.TimePeriodList.Add((TimePeriod)current4.DeepCopy());
                }
            }
        }
    	
    	/// <summary>
    	/// The fresh target's lists start empty, so the result holds only this instance's entries.
    	/// </summary>
    	public override object DeepCopy() {
    		Calendar result = new Calendar();
    		Calendar.DeepCopy(this, result);
    		return result;
        }
    }
    
    /// <summary>
    /// Day and Month are plain bytes with no range check here. Any value from 0 to 255 is stored
    /// and serialized as given, for example Day 31 with Month 2. Without a year, 29 February cannot
    /// be checked against leap years at this level.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("CalendarDateWithoutYear", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class CalendarDateWithoutYear : ICloneable {
        
        private byte _day;
        
        private byte _month;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Day {
            get {
                return this._day;
            }
            set {
                this._day = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Month {
            get {
                return this._month;
            }
            set {
                this._month = value;
            }
        }
        
        public static void DeepCopy(CalendarDateWithoutYear source, CalendarDateWithoutYear target) {
            target.Day = source.Day;
            target.Month = source.Month;
        }
    	
    	public virtual object DeepCopy() {
    		CalendarDateWithoutYear result = new CalendarDateWithoutYear();
    		CalendarDateWithoutYear.DeepCopy(this, result);
    		return result;
        }
    }
    
    /// <summary>
    /// Not derived from BaseObject or CoreObject, so DeepCopy is virtual and copies no base
    /// members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ChannelAssignment", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ChannelAssignment : ICloneable {
        
        private bool _sigOutput;
        
        /// <summary>
        /// Defaults to NO_CHANNEL_255. Nothing in this class ties it to the number of entries in
        /// ChannelDescription.
        /// </summary>
        private NumberOfChannels _noOfChannels = NumberOfChannels.NO_CHANNEL_255;
        
        private CoreObjectList<ChannelProp> _channelDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public bool SigOutput {
            get {
                return this._sigOutput;
            }
            set {
                this._sigOutput = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public NumberOfChannels NoOfChannels {
            get {
                return this._noOfChannels;
            }
            set {
                this._noOfChannels = value;
            }
        }
        
        /// <summary>
        /// Uses int.MaxValue as the limit instead of a MAX_INSTANCES constant. Like the calendar
        /// lists, the getter never returns null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<ChannelProp> ChannelDescription {
            get {
                if ((this._channelDescription == null)) {
                    this._channelDescription = new CoreObjectList<ChannelProp>(int.MaxValue, 0);
                }
                return this._channelDescription;
            }
            set {
                this._channelDescription = value;
            }
        }
        
        /// <summary>
        /// Entries are added to the target's list without clearing it first, each as its own
        /// DeepCopy.
        /// </summary>
        public static void DeepCopy(ChannelAssignment source, ChannelAssignment target) {
            target.SigOutput = source.SigOutput;
            target.NoOfChannels = source.NoOfChannels;
            if ((source.ChannelDescription != null)) {
                foreach (ChannelProp current in source.ChannelDescription) {
                    target.ChannelDescription.Add((ChannelProp)current.DeepCopy());
                }
            }
        }
    	
    	public virtual object DeepCopy() {
    		ChannelAssignment result = new ChannelAssignment();
    		ChannelAssignment.DeepCopy(this, result);
    		return result;
        }
    }
    
    /// <summary>
    /// Per-channel thresholds have no defaults here and start as null, unlike the 5000 and 3500
    /// defaults in BasicData. With IsNullable=true, a null is written as an xsi:nil element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ChannelProp", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
    public class ChannelProp : CoreObject, ICloneable {
        
        private System.Nullable<ushort> _channelnumber;
        
        private SigHeadChannel _sigHeadCh;
        
        private System.Nullable<ushort> _minPowerThreshold;
        
        private System.Nullable<ushort> _dimPowerThreshold;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public System.Nullable<ushort> Channelnumber {
            get {
                return this._channelnumber;
            }
            set {
                this._channelnumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public SigHeadChannel SigHeadCh {
            get {
                return this._sigHeadCh;
            }
            set {
                this._sigHeadCh = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public System.Nullable<ushort> MinPowerThreshold {
            get {
                return this._minPowerThreshold;
            }
            set {
                this._minPowerThreshold = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public System.Nullable<ushort> DimPowerThreshold {
            get {
                return this._dimPowerThreshold;
            }
            set {
                this._dimPowerThreshold = value;
            }
        }
        
        public static void DeepCopy(ChannelProp source, ChannelProp target) {
            CoreObject.DeepCopy(source, target);
            target.Channelnumber = source.Channelnumber;
            target.SigHeadCh = source.SigHeadCh;
            target.MinPowerThreshold = source.MinPowerThreshold;
            target.DimPowerThreshold = source.DimPowerThreshold;
        }
    	
    	public override object DeepCopy() {
    		ChannelProp result = new ChannelProp();
    		ChannelProp.DeepCopy(this, result);
    		return result;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ClearingExtension", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ClearingExtension : CoreObject, ICloneable {
        
        /// <summary>
        /// Both path constants hold "/SignalGroupList". They are separate constants, so editing one
        /// does not change the other.
        /// </summary>
        public const string EnteringSignalGroupPath = "/SignalGroupList";

        public const string LeavingSignalGroupPath = "/SignalGroupList";

        private ObjectReference _enteringSignalGroup;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference EnteringSignalGroup {
            get {
                return this._enteringSignalGroup;
            }
            set {
                this._enteringSignalGroup = value;
            }
        }
        
        private ObjectReference _leavingSignalGroup;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference LeavingSignalGroup {
            get {
                return this._leavingSignalGroup;
            }
            set {
                this._leavingSignalGroup = value;
            }
        }
        
        /// <summary>
        /// A plain int that defaults to 0, with no range check in this class.
        /// </summary>
        private int _value;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// References are copied through their DeepCopy only when the source has them. Otherwise
        /// the target keeps its own. Value is always overwritten.
        /// </summary>
        public static void DeepCopy(ClearingExtension source, ClearingExtension target) {
            CoreObject.DeepCopy(source, target);
            if ((source.EnteringSignalGroup != null)) {
                target.EnteringSignalGroup = ((ObjectReference)(source.EnteringSignalGroup.DeepCopy()));
            }
            if ((source.LeavingSignalGroup != null)) {
                target.LeavingSignalGroup = ((ObjectReference)(source.LeavingSignalGroup.DeepCopy()));
            }
            target.Value = source.Value;
        }
    	
    	public override object DeepCopy() {
    		ClearingExtension result = new ClearingExtension();
    		ClearingExtension.DeepCopy(this, result);
    		return result;
        }
    }
    
    /// <summary>
    /// Each colour is optional. With IsNullable=true, XmlSerializer writes a null colour as an
    /// element with xsi:nil="true" and reads such an element back as null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ColorDefinition", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ColorDefinition : ICloneable {
        
        private ColorDefinitionPerColor _colorRed;
        
        private ColorDefinitionPerColor _colorAmber;
        
        private ColorDefinitionPerColor _colorGreen;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorRed {
            get {
                return this._colorRed;
            }
            set {
                this._colorRed = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorAmber {
            get {
                return this._colorAmber;
            }
            set {
                this._colorAmber = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorGreen {
            get {
                return this._colorGreen;
            }
            set {
                this._colorGreen = value;
            }
        }
        
        /// <summary>
        /// A null colour on the source leaves the target's colour for that slot unchanged.
        /// </summary>
        public static void DeepCopy(ColorDefinition source, ColorDefinition target) {
            if ((source.ColorRed != null)) {
                target.ColorRed = ((ColorDefinitionPerColor)(source.ColorRed.DeepCopy()));
            }
            if ((source.ColorAmber != null)) {
                target.ColorAmber = ((ColorDefinitionPerColor)(source.ColorAmber.DeepCopy()));
            }
            if ((source.ColorGreen != null)) {
                target.ColorGreen = ((ColorDefinitionPerColor)(source.ColorGreen.DeepCopy()));
            }
        }
    	
    	public virtual object DeepCopy() {
    		ColorDefinition result = new ColorDefinition();
    		ColorDefinition.DeepCopy(this, result);
    		return result;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ColorDefinitionPerColor", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ColorDefinitionPerColor : ICloneable {
        
        private ChannelAssignment _channelAssignment;
        
        private LampMonitoring _lampMonitoring;
        
        private LampFlags _lampFlags;
        
        private TotalCurrent _totalCurrent;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ChannelAssignment ChannelAssignment {
            get {
                return this._channelAssignment;
            }
            set {
                this._channelAssignment = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public LampMonitoring LampMonitoring {
            get {
                return this._lampMonitoring;
            }
            set {
                this._lampMonitoring = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public LampFlags LampFlags {
            get {
                return this._lampFlags;
            }
            set {
                this._lampFlags = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public TotalCurrent TotalCurrent {
            get {
                return this._totalCurrent;
            }
            set {
                this._totalCurrent = value;
            }
        }
        
        /// <summary>
        /// Same rule as ColorDefinition: only members the source has are replaced on the target.
        /// </summary>
        public static void DeepCopy(ColorDefinitionPerColor source, ColorDefinitionPerColor target) {
            if ((source.ChannelAssignment != null)) {
                target.ChannelAssignment = ((ChannelAssignment)(source.ChannelAssignment.DeepCopy()));
            }
            if ((source.LampMonitoring != null)) {
                target.LampMonitoring = ((LampMonitoring)(source.LampMonitoring.DeepCopy()));
            }
            if ((source.LampFlags != null)) {
                target.LampFlags = ((LampFlags)(source.LampFlags.DeepCopy()));
            }
            if ((source.TotalCurrent != null)) {
                target.TotalCurrent = ((TotalCurrent)(source.TotalCurrent.DeepCopy()));
            }
        }
    	
    	public virtual object DeepCopy() {
    		ColorDefinitionPerColor result = new ColorDefinitionPerColor();
    		ColorDefinitionPerColor.DeepCopy(this, result);
    		return result;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ColorSequence", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ColorSequence : ICloneable {
        
        /// <summary>
        /// BaseSignalIndication and Standard are plain ints that default to 0 and are always
        /// written. Only Alternatively can be absent.
        /// </summary>
        private int _baseSignalIndication;
        
        private int _standard;
        
        private System.Nullable<int> _alternatively;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public int BaseSignalIndication {
            get {
                return this._baseSignalIndication;
            }
            set {
                this._baseSignalIndication = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public int Standard {
            get {
                return this._standard;
            }
            set {
                this._standard = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public System.Nullable<int> Alternatively {
            get {
                return this._alternatively;
            }
            set {
                this._alternatively = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs a public method named ShouldSerialize plus the property name with
        /// that property. Returning false leaves the Alternatively element out, so a null here is
        /// omitted rather than written as nil despite IsNullable=true. Renaming either member
        /// breaks the pairing.
        /// </summary>
        public bool ShouldSerializeAlternatively() {
            return this.Alternatively.HasValue;
        }
        
        public static void DeepCopy(ColorSequence source, ColorSequence target) {
            target.BaseSignalIndication = source.BaseSignalIndication;
            target.Standard = source.Standard;
            target.Alternatively = source.Alternatively;
        }
    	
    	public virtual object DeepCopy() {
    		ColorSequence result = new ColorSequence();
    		ColorSequence.DeepCopy(this, result);
    		return result;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Command", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class Command : CoreObject, ICloneable {
        
        private System.DateTime _timeOfDay;
        
        private bool _proprietary;
        
        private SwitchingCommand _switchingCommand;
        
        private SpecificCommand _specificCommand;
        
        private System.Nullable<bool> _isTemplate;
        
        /// <summary>
        /// No DataType is given on the attribute, so XmlSerializer writes this as a full
        /// xs:dateTime, date part included. An unset value is DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime TimeOfDay {
            get {
                return this._timeOfDay;
            }
            set {
                this._timeOfDay = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Proprietary {
            get {
                return this._proprietary;
            }
            set {
                this._proprietary = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SwitchingCommand SwitchingCommand {
            get {
                return this._switchingCommand;
            }
            set {
                this._switchingCommand = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpecificCommand SpecificCommand {
            get {
                return this._specificCommand;
            }
            set {
                this._specificCommand = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<bool> IsTemplate {
            get {
                return this._isTemplate;
            }
            set {
                this._isTemplate = value;
            }
        }
        
        /// <summary>
        /// Same pairing as in ColorSequence: a null IsTemplate is left out of the XML instead of
        /// being written as a nil element.
        /// </summary>
        public bool ShouldSerializeIsTemplate() {
            return this.IsTemplate.HasValue;
        }
        
        /// <summary>
        /// TimeOfDay, Proprietary and IsTemplate are always overwritten. The two command members
        /// are copied through DeepCopy only when the source has them, so otherwise the target keeps
        /// its own.
        /// </summary>
        public static void DeepCopy(Command source, Command target) {
            CoreObject.DeepCopy(source, target);
            target.TimeOfDay = source.TimeOfDay;
            target.Proprietary = source.Proprietary;
            if ((source.SwitchingCommand != null)) {
                target.SwitchingCommand = ((SwitchingCommand)(source.SwitchingCommand.DeepCopy()));
            }
            if ((source.SpecificCommand != null)) {
                target.SpecificCommand = ((SpecificCommand)(source.SpecificCommand.DeepCopy()));
            }
            target.IsTemplate = source.IsTemplate;
        }
    	
    	public override object DeepCopy() {
    		Command result = new Command();
    		Command.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
