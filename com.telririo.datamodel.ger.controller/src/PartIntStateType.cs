namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PartIntStateType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PartIntStateType {
        
        /// <remarks/>
        On_1 = 1,
        
        /// <remarks/>
        Off_Default_2 = 2,
        
        /// <remarks/>
        Off_Flashing_SD_3 = 3,
        
        /// <remarks/>
        Off_Dark_4 = 4,
        
        /// <remarks/>
        Off_Flashing_All_5 = 5,
    }
}
