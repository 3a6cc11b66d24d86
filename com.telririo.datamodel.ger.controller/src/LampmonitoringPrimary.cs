namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("LampmonitoringPrimary", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum LampmonitoringPrimary {
        
        /// <remarks/>
        NOT_MONITORED_0 = 0,
        
        /// <remarks/>
        LAST_CHANNEL_23 = 23,
        
        /// <remarks/>
        FAILURE_CHANNEL_1_1 = 1,
        
        /// <remarks/>
        FAILURE_CHANNEL_2_2 = 2,
        
        /// <remarks/>
        FAILURE_CHANNEL_3_4 = 4,
        
        /// <remarks/>
        FAILURE_CHANNEL_4_8 = 8,
        
        /// <remarks/>
        FAILURE_CH_1_AND_2_3 = 3,
        
        /// <remarks/>
        FAILURE_CH_1_AND_3_5 = 5,
        
        /// <remarks/>
        FAILURE_CHANNEL_1_AND_4_9 = 9,
        
        /// <remarks/>
        FAILURE_CHANNEL_2_AND_3_6 = 6,
        
        /// <remarks/>
        FAILURE_CHANNEL_2_AND_4_10 = 10,
        
        /// <remarks/>
        FAILURE_CHANNEL_3_AND_4_12 = 12,
        
        /// <remarks/>
        FAILURE_CH_1_AND_2_AND_3_7 = 7,
        
        /// <remarks/>
        FAILURE_CH_1_AND_2_AND_4_11 = 11,
        
        /// <remarks/>
        FAILURE_CHANNEL_1_AND_3_AND_4_13 = 13,
        
        /// <remarks/>
        FAILURE_CHANNEL_2_AND_3_AND_4_14 = 14,
        
        /// <remarks/>
        FAILURE_1_CHANNEL_16 = 16,
        
        /// <remarks/>
        FAILURE_2_CHANNELS_17 = 17,
        
        /// <remarks/>
        FAILURE_3_CHANNELS_18 = 18,
        
        /// <remarks/>
        FAILURE_4_CHANNELS_15 = 15,
    }
}
