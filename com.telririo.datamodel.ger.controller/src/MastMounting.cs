namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("MastMounting", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum MastMounting {
        
        /// <remarks/>
        Mast_1 = 1,
        
        /// <remarks/>
        Arm_2 = 2,
        
        /// <remarks/>
        Signal_Bridge_3 = 3,
        
        /// <remarks/>
        Mast_Left_4 = 4,
        
        /// <remarks/>
        Arm_Left_5 = 5,
    }
}
