namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("PartIntAssignment", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum PartIntAssignment {
        
        /// <remarks/>
        PartInt_1_0 = 0,
        
        /// <remarks/>
        PartInt_2_1 = 1,
        
        /// <remarks/>
        PartInt_3_2 = 2,
        
        /// <remarks/>
        PartInt_4_3 = 3,
        
        /// <remarks/>
        NOT_EXISTING_255 = 255,
    }
}
