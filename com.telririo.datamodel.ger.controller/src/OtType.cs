namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("OtType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum OtType {
        
        /// <remarks/>
        OTType_BB_1 = 1,
        
        /// <remarks/>
        OTType_EE_2 = 2,
        
        /// <remarks/>
        OTType_BE_3 = 3,
    }
}
