namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Logic", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum Logic {
        
        /// <remarks/>
        LOGICAL_YES_0 = 0,
        
        /// <remarks/>
        LOGICAL_NO_1 = 1,
    }
}
