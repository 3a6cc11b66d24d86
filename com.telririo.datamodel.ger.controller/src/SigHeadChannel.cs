namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SigHeadChannel", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SigHeadChannel {
        
        /// <remarks/>
        NO_SigHead_0 = 0,
        
        /// <remarks/>
        SigHead1_1 = 1,
        
        /// <remarks/>
        SigHead2_2 = 2,
        
        /// <remarks/>
        SigHead2_SigHead1_3 = 3,
        
        /// <remarks/>
        SigHead3_4 = 4,
        
        /// <remarks/>
        SigHead3_SigHead1_5 = 5,
        
        /// <remarks/>
        SigHead3_SigHead2_6 = 6,
        
        /// <remarks/>
        SigHead3_SigHead2_SigHead1_7 = 7,
        
        /// <remarks/>
        SigHead4_8 = 8,
        
        /// <remarks/>
        SigHead4_SigHead1_9 = 9,
        
        /// <remarks/>
        SigHead4_SigHead2_10 = 10,
        
        /// <remarks/>
        SigHead4_SigHead2_SigHead1_11 = 11,
        
        /// <remarks/>
        SigHead4_SigHead3_12 = 12,
        
        /// <remarks/>
        SigHead4_SigHead3_SigHead1_13 = 13,
        
        /// <remarks/>
        SigHead4_SigHead3_SigHead2_14 = 14,
        
        /// <remarks/>
        SigHead4_SigHead3_SigHead2_SigHead1_15 = 15,
    }
}
