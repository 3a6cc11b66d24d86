namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("LampmonitoringSecondaryLamp", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum LampmonitoringSecondaryLamp {
        
        /// <remarks/>
        NO_MESSAGE_0 = 0,
        
        /// <remarks/>
        FAILURE_1_CHANNEL_16 = 16,
        
        /// <remarks/>
        FAILURE_CH_1_1 = 1,
        
        /// <remarks/>
        FAILURE_CH_2_2 = 2,
        
        /// <remarks/>
        FAILURE_CH_3_4 = 4,
        
        /// <remarks/>
        FAILURE_CH_4_8 = 8,
        
        /// <remarks/>
        FAILURE_CH_1_OR_2_3 = 3,
        
        /// <remarks/>
        FAILURE_CH_1_OR_3_5 = 5,
        
        /// <remarks/>
        FAILURE_CH_1_OR_4_9 = 9,
        
        /// <remarks/>
        FAILURE_CH_2_OR_3_6 = 6,
        
        /// <remarks/>
        FAILURE_CH_2_OR_4_10 = 10,
        
        /// <remarks/>
        FAILURE_CH_3_OR_4_12 = 12,
        
        /// <remarks/>
        FAILURE_CH_1_OR_2_OR_3_7 = 7,
        
        /// <remarks/>
        FAILURE_CH_1_OR_2_OR_4_11 = 11,
        
        /// <remarks/>
        FAILURE_CH_1_OR_3_OR_4_13 = 13,
        
        /// <remarks/>
        FAILURE_CH_2_OR_3_OR_4_14 = 14,
        
        /// <remarks/>
        FAILURE_CH_1_OR_2_OR_3_OR_4_15 = 15,
    }
}
