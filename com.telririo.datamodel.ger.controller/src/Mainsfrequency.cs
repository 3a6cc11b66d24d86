namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Mainsfrequency", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum Mainsfrequency {
        
        /// <remarks/>
        FREQ_50_HZ_50 = 50,
        
        /// <remarks/>
        FREQ_60_HZ_60 = 60,
    }
}
