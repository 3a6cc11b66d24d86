namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("IntersectionControllerFamily", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum IntersectionControllerFamily {
        
        /// <remarks/>
        FAM_C10_9 = 9,
    }
}
