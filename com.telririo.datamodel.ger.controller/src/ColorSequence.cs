/*
 * Holds three integer settings of a colour sequence for XML serialization in the controller
 * namespace: a base signal indication, a standard value and an optional alternative value. All
 * three carry the same SiMonRelevanceType attribute. DeepCopy copies them by plain assignment,
 * which gives a full copy because they are value types.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ColorSequence", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ColorSequence : ICloneable {
        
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
        
        /// <summary>
        /// IsNullable is set, but ShouldSerializeAlternatively keeps a null value out of the
        /// output, so no nil element is written. When reading, a missing element leaves the
        /// property null.
        /// </summary>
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
        /// XmlSerializer calls this by naming convention, and returning false omits the element.
        /// For example, Alternatively = 5 is written, while null is not written at all.
        /// </summary>
        public bool ShouldSerializeAlternatively() {
            return this.Alternatively.HasValue;
        }
        
        /// <summary>
        /// Overwrites every field of the target, which sets Alternatively back to null when the
        /// source has no value.
        /// </summary>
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
}

#pragma warning restore 1591
