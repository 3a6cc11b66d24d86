namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("OutputConnectionType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum OutputConnectionType {
        
        /// <remarks/>
        ONBOARD_0 = 0,
        
        /// <remarks/>
        CIE_14 = 14,
        
        /// <remarks/>
        CIE_HEAD_16 = 16,
        
        /// <remarks/>
        CIAG_17 = 17,
        
        /// <remarks/>
        SIMON_19 = 19,
        
        /// <remarks/>
        DIB_X_25 = 25,
        
        /// <remarks/>
        CADS_27 = 27,
    }
}
