namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SyncMethod", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SyncMethod {
        
        /// <remarks/>
        SM_GSP_SIEMENS_0 = 0,
        
        /// <remarks/>
        SM_GSP_RILSA_4 = 4,
        
        /// <remarks/>
        SM_STRETCH_3 = 3,
    }
}
