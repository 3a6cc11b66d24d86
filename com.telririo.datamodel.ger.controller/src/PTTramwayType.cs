namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PTTramwayType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PTTramwayType {
        
        /// <remarks/>
        RED_DOOR_ATTENTION_GREEN_0 = 0,
    }
}
