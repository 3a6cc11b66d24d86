namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SignalMonitoringType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SignalMonitoringType {
        
        /// <remarks/>
        NO_MONITORING_0 = 0,
        
        /// <remarks/>
        FAILURE_ONE_LAMP_1 = 1,
        
        /// <remarks/>
        FAILURE_LAST_LAMP_2 = 2,
        
        /// <remarks/>
        FAILURE_ONE_CHANNEL_3 = 3,
        
        /// <remarks/>
        USER_DEFINED_255 = 255,
    }
}
