/*
 * Holds controller-wide settings of one intersection controller as the XML element BasicData in
 * the controller namespace. Each public property is a plain get/set over a private field, and
 * several fields start with defaults. A new instance therefore begins with those values, whether
 * it is built by new, by XmlSerializer through the parameterless constructor, or by DeepCopy.
 * XmlSerializer writes only the public properties, as unqualified child elements, so where a
 * private field sits between them has no effect on the output. DeepCopy copies the BaseObject part
 * first, then all sixteen properties, and clones only ItMatrixRef through its own DeepCopy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute("BasicData", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
    public class BasicData : BaseObject, ICloneable {
        
        public const string ItMatrixRefPath = "/ItMatrixList";

        /// <summary>
        /// No initializer, so SiMonTemplateNumber stays null until it is set.
        /// </summary>
        private System.Nullable<ushort> _siMonTemplateNumber;
        
        /// <summary>
        /// Default controller type. If the XML has no ControllerType element, this value stays,
        /// because the object exists with its field defaults before reading starts.
        /// </summary>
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
        /// IsNullable=true makes a null value round-trip as an element marked xsi:nil="true"
        /// instead of being dropped. The same holds for every other nullable property in this
        /// class.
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
        
        /// <summary>
        /// No initializer, so DimmingAllowed starts at the default of its type until it is set or
        /// read from XML.
        /// </summary>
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
        /// The default of 5000 fits the ushort range of 0 to 65535. DeepCopy assigns even a null
        /// source value, so copying a source whose MinPowerThreshold is null gives a target with
        /// null here, not 5000.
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
        
        /// <summary>
        /// Defaults are 3500 as ushort and, on the next field, 160 as byte. A byte holds at most
        /// 255, so DimVoltageValue cannot store anything larger.
        /// </summary>
        private System.Nullable<ushort> _dimPowerThreshold = new System.Nullable<ushort>(3500);
        
        private System.Nullable<byte> _dimVoltageValue = new System.Nullable<byte>(160);
        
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
        
        /// <summary>
        /// The default of 230 sits beside the Mainsvoltage enum default above. These are two
        /// separate fields and nothing here keeps them in step, so setting one leaves the other
        /// unchanged.
        /// </summary>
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
        
        private Relaytest _relaytest;
        
        /// <summary>
        /// No default, so RelaytestTime stays null until set, while Relaytest starts at the default
        /// of its type.
        /// </summary>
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
        /// The default is 5 as ushort. Like the other nullable defaults, DeepCopy replaces it with
        /// whatever the source holds, null included.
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
        /// Each assignment overwrites the target's current value, defaults included, with the
        /// source's. Only ItMatrixRef is guarded by a null check.
        /// </summary>
        public static void DeepCopy(BasicData source, BasicData target) {
            BaseObject.DeepCopy(source, target);
            target.SiMonTemplateNumber = source.SiMonTemplateNumber;
            target.ControllerType = source.ControllerType;
            // Only a non-null reference is cloned. When the source has none, the target keeps its
            // own ItMatrixRef instead of being set to null. The clone is a separate object, so
            // later changes to it do not reach the source.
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
    	/// Starts from a fresh instance carrying the field defaults, which the static DeepCopy then
    	/// overwrites. The result is typed object, so callers cast it back to BasicData.
    	/// </summary>
    	public override object DeepCopy() {
    		BasicData result = new BasicData();
    		BasicData.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
