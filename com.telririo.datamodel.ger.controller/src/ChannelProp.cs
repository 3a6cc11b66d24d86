/*
 * Holds one channel's settings as the XML element ChannelProp: a channel number, a SigHeadCh value
 * and two power thresholds. The class derives from CoreObject. ChannelAssignment keeps these
 * entries in its ChannelDescription list and clones them one by one through DeepCopy. The static
 * DeepCopy copies the CoreObject part first, then the four values by plain assignment.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ChannelProp", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
    public class ChannelProp : CoreObject, ICloneable {
        
        /// <summary>
        /// Channelnumber starts null. Once set, as a ushort it ranges from 0 to 65535.
        /// </summary>
        private System.Nullable<ushort> _channelnumber;
        
        private SigHeadChannel _sigHeadCh;
        
        /// <summary>
        /// Unlike BasicData, whose thresholds start at 5000 and 3500, both thresholds here start
        /// null. A null value is written as an element marked xsi:nil.
        /// </summary>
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
        
        /// <summary>
        /// Plain assignment copies nulls too, so a source threshold of null clears the target's
        /// value.
        /// </summary>
        public static void DeepCopy(ChannelProp source, ChannelProp target) {
            CoreObject.DeepCopy(source, target);
            target.Channelnumber = source.Channelnumber;
            target.SigHeadCh = source.SigHeadCh;
            target.MinPowerThreshold = source.MinPowerThreshold;
            target.DimPowerThreshold = source.DimPowerThreshold;
        }
    	
    	/// <summary>
    	/// Returns a ChannelProp typed as object. ChannelAssignment.DeepCopy casts it back before
    	/// adding it to the target list.
    	/// </summary>
    	public override object DeepCopy() {
    		ChannelProp result = new ChannelProp();
    		ChannelProp.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
