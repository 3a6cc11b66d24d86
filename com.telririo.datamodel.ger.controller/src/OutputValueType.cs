namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("OutputValueType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum OutputValueType {
        
        /// <remarks/>
        OFF_0 = 0,
        
        /// <remarks/>
        ON_1 = 1,
        
        /// <remarks/>
        FLASH_1HZ_START_DARK_2 = 2,
        
        /// <remarks/>
        FLASH_1HZ_START_LIGHT_3 = 3,
        
        /// <remarks/>
        FLASH_2HZ_START_DARK_4 = 4,
        
        /// <remarks/>
        FLASH_2HZ_START_LIGHT_5 = 5,
    }
}
