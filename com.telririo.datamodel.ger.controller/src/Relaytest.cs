namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Relaytest", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum Relaytest {
        
        /// <remarks/>
        NO_RELAYTEST_0 = 0,
        
        /// <remarks/>
        ONE_TIME_A_DAY_24 = 24,
        
        /// <remarks/>
        TWO_TIMES_A_DAY_12 = 12,
        
        /// <remarks/>
        FOUR_TIMES_A_DAY_6 = 6,
        
        /// <remarks/>
        EIGHT_TIMES_A_DAY_3 = 3,
        
        /// <remarks/>
        HOURLY_1 = 1,
    }
}
