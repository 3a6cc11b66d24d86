namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SpSwitchOffMethodType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SpSwitchOffMethodType {
        
        /// <remarks/>
        SOM_AT_DSP_WITH_DEACT_SEQ_0 = 0,
        
        /// <remarks/>
        SOM_ASAP_WITH_DEACT_SEQ_1 = 1,
        
        /// <remarks/>
        SOM_ASAP_NO_DEACT_SEQ_2 = 2,
    }
}
