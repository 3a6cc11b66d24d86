/*
 * One total-current channel, extending CoreObject with two lamp failure settings: an Active switch
 * for one failed lamp and an Alarmtype level for the last lamp. When unset they read NOT_ACTIVE_0
 * and NO_ALARM_0, both value 0.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://telririo.com/datamodel/ger/controller")]
    public class TotalCurrentChannel : CoreObject, ICloneable {
        
        private Active _failureOneLamp;
        
        private Alarmtype _failureLastLamp;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Active FailureOneLamp {
            get {
                return this._failureOneLamp;
            }
            set {
                this._failureOneLamp = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public Alarmtype FailureLastLamp {
            get {
                return this._failureLastLamp;
            }
            set {
                this._failureLastLamp = value;
            }
        }
        
        /// <summary>
        /// Copies CoreObject's data first, then both enum values by assignment; since both fields
        /// are enums, there is nothing to clone.
        /// </summary>
        public static new void DeepCopy(TotalCurrentChannel source, TotalCurrentChannel target)
        {
            CoreObject.DeepCopy(source, target);
            target.FailureOneLamp = source.FailureOneLamp;
            target.FailureLastLamp = source.FailureLastLamp;
        }
        
        /// <summary>
        /// TotalCurrent.DeepCopy reaches this override for each channel, and it returns a new
        /// TotalCurrentChannel typed as object.
        /// </summary>
        public override object DeepCopy()
        {
            TotalCurrentChannel _returnValue = new TotalCurrentChannel();
            TotalCurrentChannel.DeepCopy(this, _returnValue);
            return _returnValue;
        }
    }
}
