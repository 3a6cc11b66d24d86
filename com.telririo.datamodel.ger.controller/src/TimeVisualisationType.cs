namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("TimeVisualisationType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum TimeVisualisationType {
        
        /// <remarks/>
        Siemens_1 = 1,
        
        /// <remarks/>
        Ocit_2 = 2,
    }
}
