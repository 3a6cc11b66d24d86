namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ReCalculationMethod", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum ReCalculationMethod {
        
        /// <remarks/>
        RCM_NO_0 = 0,
        
        /// <remarks/>
        RCM_UTC_1 = 1,
        
        /// <remarks/>
        RCM_1_1_2 = 2,
        
        /// <remarks/>
        RCM_1980_3 = 3,
        
        /// <remarks/>
        RCM_0_0_4 = 4,
    }
}
