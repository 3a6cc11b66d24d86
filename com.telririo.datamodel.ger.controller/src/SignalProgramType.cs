namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("SignalProgramType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum SignalProgramType {
        
        /// <remarks/>
        SignalGroupOriented_0 = 0,
        
        /// <remarks/>
        StageOriented_1 = 1,
    }
}
