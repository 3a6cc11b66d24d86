namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SensorExtConflict", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SensorExtConflict {
        
        /// <remarks/>
        NOT_RESERVED_0 = 0,
        
        /// <remarks/>
        PHY_U_1 = 1,
        
        /// <remarks/>
        PHY_I_2 = 2,
        
        /// <remarks/>
        PHY_DIG_3 = 3,
        
        /// <remarks/>
        PHY_ANA_4 = 4,
        
        /// <remarks/>
        LOG_SENSOR_5 = 5,
        
        /// <remarks/>
        U_RED_6 = 6,
        
        /// <remarks/>
        U_AMBER_7 = 7,
        
        /// <remarks/>
        U_GREEN_8 = 8,
        
        /// <remarks/>
        I_Red1_9 = 9,
        
        /// <remarks/>
        I_Red2_10 = 10,
        
        /// <remarks/>
        I_Red3_11 = 11,
        
        /// <remarks/>
        I_Red4_12 = 12,
        
        /// <remarks/>
        I_Amber1_13 = 13,
        
        /// <remarks/>
        I_Amber2_14 = 14,
        
        /// <remarks/>
        I_Amber3_15 = 15,
        
        /// <remarks/>
        I_Amber4_16 = 16,
        
        /// <remarks/>
        I_Green1_17 = 17,
        
        /// <remarks/>
        I_Green2_18 = 18,
        
        /// <remarks/>
        I_Green3_19 = 19,
        
        /// <remarks/>
        I_Green4_20 = 20,
        
        /// <remarks/>
        FLAG_21 = 21,
        
        /// <remarks/>
        Dimm_Sensor_22 = 22,
        
        /// <remarks/>
        Dimm_State_23 = 23,
        
        /// <remarks/>
        Mains_Fault_24 = 24,
    }
}
