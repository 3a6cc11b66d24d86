namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SpSwitchMethod", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SpSwitchMethod {
        
        /// <remarks/>
        SSM_GSP_0 = 0,
        
        /// <remarks/>
        SSM_STRETCH_3 = 3,
    }
}
