namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("DoorContactType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum DoorContactType {
        
        /// <remarks/>
        MAIN_DOOR_0 = 0,
        
        /// <remarks/>
        POWER_SUPPLY_DOOR_1 = 1,
        
        /// <remarks/>
        LOCAL_COMMAND_UNIT_DOOR_2 = 2,
    }
}
