namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ViolationHandling", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum ViolationHandling {
        
        /// <remarks/>
        VT_MOVE_0 = 0,
        
        /// <remarks/>
        VT_OFF_ASIGNALINDICATION_1 = 1,
        
        /// <remarks/>
        VT_OFF_DIRECTLY_2 = 2,
    }
}
