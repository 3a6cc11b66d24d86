namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("LogLevel", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum LogLevel {
        
        /// <remarks/>
        LOW_ACTIVE_0 = 0,
        
        /// <remarks/>
        HIGH_Active_1 = 1,
    }
}
