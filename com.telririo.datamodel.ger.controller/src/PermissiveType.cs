namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PermissiveType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PermissiveType {
        
        /// <remarks/>
        OR_0 = 0,
        
        /// <remarks/>
        AND_1 = 1,
    }
}
