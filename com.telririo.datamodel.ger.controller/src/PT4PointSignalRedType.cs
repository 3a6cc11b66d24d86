namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PT4PointSignalRedType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PT4PointSignalRedType {
        
        /// <remarks/>
        RED_2ASPECT_2 = 2,
        
        /// <remarks/>
        RED_3ASPECT_3 = 3,
    }
}
