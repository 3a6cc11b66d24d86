namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SiMonRelevanceType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SiMonRelevanceType {
        
        /// <remarks/>
        SiMonComplete_0 = 0,
        
        /// <remarks/>
        SiMonMonitoring_1 = 1,
        
        /// <remarks/>
        SiMonPhysicAssignment_2 = 2,
        
        /// <remarks/>
        SiMonSpecial_3 = 3,
        
        /// <remarks/>
        SiMonPosition_4 = 4,
    }
}
