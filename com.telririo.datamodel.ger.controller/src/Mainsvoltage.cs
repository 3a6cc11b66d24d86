namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Mainsvoltage", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum Mainsvoltage {
        
        /// <remarks/>
        VOL_230_V_230 = 230,
        
        /// <remarks/>
        VOL_230_V_UPS_231 = 231,
        
        /// <remarks/>
        VOL_117_V_117 = 117,
        
        /// <remarks/>
        VOL_117_V_UPS_118 = 118,
    }
}
