namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("DimmingControl", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum DimmingControl {
        
        /// <remarks/>
        NO_0 = 0,
        
        /// <remarks/>
        TIME_AND_SENSOR_1 = 1,
        
        /// <remarks/>
        TIME_2 = 2,
        
        /// <remarks/>
        SENSOR_3 = 3,
    }
}
