namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SystemEventType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SystemEventType {
        
        /// <remarks/>
        DCF_GPS_FAILURE_1 = 1,
        
        /// <remarks/>
        AFD_FAULT_2 = 2,
        
        /// <remarks/>
        LOCAL_SUPPLY_INTERVENTION_3 = 3,
        
        /// <remarks/>
        DOOR_CLOSER_CONTACT_OPEN_6 = 6,
        
        /// <remarks/>
        DETECTOR_FAULT_7 = 7,
        
        /// <remarks/>
        DEVICE_IN_OFF_STATE_8 = 8,
        
        /// <remarks/>
        SIMON_LIVE_9 = 9,
        
        /// <remarks/>
        SIMON_FAULT_PRIMARY_ALARM_10 = 10,
        
        /// <remarks/>
        SIMON_FAULT_SECONDARY_ALARM_11 = 11,
        
        /// <remarks/>
        SIMON_FAULT_FATAL_ERROR_12 = 12,
        
        /// <remarks/>
        DEVICE_IN_LOCAL_MODE_13 = 13,
        
        /// <remarks/>
        TA_ACTIVE_FULL_OPERATION_14 = 14,
        
        /// <remarks/>
        PI_1_FAULT_15 = 15,
        
        /// <remarks/>
        PI_2_FAULT_16 = 16,
        
        /// <remarks/>
        PI_3_FAULT_17 = 17,
        
        /// <remarks/>
        PI_4_FAULT_18 = 18,
        
        /// <remarks/>
        PI_1_OFF_19 = 19,
        
        /// <remarks/>
        PI_2_OFF_20 = 20,
        
        /// <remarks/>
        PI_3_OFF_21 = 21,
        
        /// <remarks/>
        PI_4_OFF_22 = 22,
        
        /// <remarks/>
        MAINTENANCE_BLOCK_ACTIVE_23 = 23,
        
        /// <remarks/>
        SAVED_ACCIDENT_MEMORY_AVAILABLE_24 = 24,
        
        /// <remarks/>
        LAMP_ERROR_25 = 25,
        
        /// <remarks/>
        MANUAL_MODE_ON_26 = 26,
        
        /// <remarks/>
        SPECIAL_INTERVENTION_ACTIVE_27 = 27,
        
        /// <remarks/>
        WIRE_BREAK_28 = 28,
        
        /// <remarks/>
        OCIT_PC_INTERFACE_ACTIVE_29 = 29,
    }
}
