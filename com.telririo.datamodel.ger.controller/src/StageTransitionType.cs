namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("StageTransitionType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum StageTransitionType {
        
        /// <remarks/>
        IT_With_MinGreen_1 = 1,
        
        /// <remarks/>
        IT_Without_MinGreen_2 = 2,
    }
}
