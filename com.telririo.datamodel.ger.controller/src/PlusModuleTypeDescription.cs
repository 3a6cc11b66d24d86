namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PlusModuleTypeDescription", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PlusModuleTypeDescription {
        
        /// <remarks/>
        PLUS_VEHICLE_0 = 0,
        
        /// <remarks/>
        PLUS_PEDESTRIAN_1 = 1,
    }
}
