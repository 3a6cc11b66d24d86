namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SignalGroupDetailType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SignalGroupDetailType {
        
        /// <remarks/>
        VEH_3Aspect_1 = 1,
        
        /// <remarks/>
        VEH_2Aspect_2 = 2,
        
        /// <remarks/>
        VEH_1Aspect_3 = 3,
        
        /// <remarks/>
        RightTurners_2Aspect_4 = 4,
        
        /// <remarks/>
        RightTurners_1Aspect_5 = 5,
        
        /// <remarks/>
        LeftTurners_2Aspect_6 = 6,
        
        /// <remarks/>
        LeftTurners_1Aspect_7 = 7,
        
        /// <remarks/>
        BUS_3Aspect_8 = 8,
        
        /// <remarks/>
        BUS_2Aspect_9 = 9,
        
        /// <remarks/>
        BUS_1Aspect_10 = 10,
        
        /// <remarks/>
        TRAM_3Aspect_11 = 11,
        
        /// <remarks/>
        TRAM_2Aspect_12 = 12,
        
        /// <remarks/>
        TRAM_1Aspect_13 = 13,
        
        /// <remarks/>
        Cyclist_3Aspect_14 = 14,
        
        /// <remarks/>
        Cyclist_2Aspect_15 = 15,
        
        /// <remarks/>
        Cyclist_1Aspect_16 = 16,
        
        /// <remarks/>
        PED_3Aspect_17 = 17,
        
        /// <remarks/>
        PED_2Aspect_18 = 18,
        
        /// <remarks/>
        PED_1Aspect_19 = 19,
        
        /// <remarks/>
        BLIND_PERS_SIG_20 = 20,
        
        /// <remarks/>
        SPEED_SIG_21 = 21,
        
        /// <remarks/>
        FLASHER_22 = 22,
        
        /// <remarks/>
        Warning_Flasher_23 = 23,
        
        /// <remarks/>
        Double_Flasher_24 = 24,
        
        /// <remarks/>
        CONTACT_SIG_25 = 25,
        
        /// <remarks/>
        DOOR_CLOSE_SIG_26 = 26,
        
        /// <remarks/>
        Cyclist_Ped_SIG_29 = 29,
        
        /// <remarks/>
        ALTERNATE_FLASHER_30 = 30,
        
        /// <remarks/>
        RightTurners_3Aspect_31 = 31,
        
        /// <remarks/>
        LeftTurners_3Aspect_32 = 32,
        
        /// <remarks/>
        Cyclist_Ped_SIG_3Aspect_33 = 33,
        
        /// <remarks/>
        Cyclist_Ped_SIG_1Aspect_34 = 34,
        
        /// <remarks/>
        Red_Light_Camera_Kfz_35 = 35,
        
        /// <remarks/>
        PED_BLIND_SIG_249 = 249,
        
        /// <remarks/>
        PT_4POINT_SIG_250 = 250,
        
        /// <remarks/>
        PERMISSIVE_AND_251 = 251,
        
        /// <remarks/>
        PERMISSIVE_OR_252 = 252,
        
        /// <remarks/>
        NO_TYPE_255 = 255,
    }
}
