namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("HwType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum HwType {
        
        /// <remarks/>
        NORMAL_0 = 0,
        
        /// <remarks/>
        PSEUDO_HW_1 = 1,
    }
}
