namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("IntersectionControllerType", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum IntersectionControllerType {
        
        /// <remarks/>
        CT_C10L_61 = 61,
        
        /// <remarks/>
        CT_C10H_62 = 62,
        
        /// <remarks/>
        CT_C10LX_63 = 63,
        
        /// <remarks/>
        CT_C10HX_64 = 64,
        
        /// <remarks/>
        CT_C10V_65 = 65,
        
        /// <remarks/>
        CT_C10VX_66 = 66,
    }
}
