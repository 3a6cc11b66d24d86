namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PT4PointSignalTransitionType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PT4PointSignalTransitionType {
        
        /// <remarks/>
        WITHOUT_TRANSITION_0 = 0,
        
        /// <remarks/>
        WITH_TRANSITION_1 = 1,
    }
}
