namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("LampmonitoringRedLampDeactivation", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum LampmonitoringRedLampDeactivation {
        
        /// <remarks/>
        INSTANTLY_0 = 0,
        
        /// <remarks/>
        AFTER_CONFLICT_1 = 1,
    }
}
