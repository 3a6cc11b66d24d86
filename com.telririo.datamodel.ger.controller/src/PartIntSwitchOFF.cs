namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PartIntSwitchOFF", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PartIntSwitchOFF {
        
        /// <remarks/>
        NO_DEACTIVATION_0 = 0,
        
        /// <remarks/>
        DEACTIVATION_1 = 1,
    }
}
