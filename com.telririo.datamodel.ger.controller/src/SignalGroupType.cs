namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SignalGroupType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SignalGroupType {
        
        /// <remarks/>
        SGT_VEH_10001 = 10001,
        
        /// <remarks/>
        SGT_RightTurners_10002 = 10002,
        
        /// <remarks/>
        SGT_LeftTurners_10003 = 10003,
        
        /// <remarks/>
        SGT_BUS_10004 = 10004,
        
        /// <remarks/>
        SGT_TRAM_10005 = 10005,
        
        /// <remarks/>
        SGT_Cyclist_10006 = 10006,
        
        /// <remarks/>
        SGT_PED_10007 = 10007,
        
        /// <remarks/>
        SGT_BLIND_10008 = 10008,
        
        /// <remarks/>
        SGT_FLASHER_10009 = 10009,
        
        /// <remarks/>
        SGT_Cyclist_Ped_10010 = 10010,
        
        /// <remarks/>
        SGT_PED_BLIND_10011 = 10011,
        
        /// <remarks/>
        SGT_PERMISSIVE_10012 = 10012,
        
        /// <remarks/>
        SGT_SPECIAL_10013 = 10013,
        
        /// <remarks/>
        SGT_NONE_10255 = 10255,
    }
}
