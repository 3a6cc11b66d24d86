namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("OutputUsageType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum OutputUsageType {
        
        /// <remarks/>
        USER_1 = 1,
        
        /// <remarks/>
        ACKNOWLEDGMENT_LAMP_2 = 2,
        
        /// <remarks/>
        SYSTEM_EVENT_3 = 3,
    }
}
