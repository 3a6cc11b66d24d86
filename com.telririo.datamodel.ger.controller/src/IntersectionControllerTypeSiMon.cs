namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("IntersectionControllerTypeSiMon", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum IntersectionControllerTypeSiMon {
        
        /// <remarks/>
        CT_Standard_Central_40V_0 = 0,
        
        /// <remarks/>
        CT_Standard_Central_117V_1 = 1,
        
        /// <remarks/>
        CT_Standard_Central_230V_2 = 2,
        
        /// <remarks/>
        CT_Standard_Central_24V_3 = 3,
        
        /// <remarks/>
        CT_Standard_Decentral_Plus_Led_16 = 16,
        
        /// <remarks/>
        CT_Extended_Central_40V_128 = 128,
        
        /// <remarks/>
        CT_Extended_Central_117V_129 = 129,
        
        /// <remarks/>
        CT_Extended_Central_230V_130 = 130,
        
        /// <remarks/>
        CT_Extended_Central_24V_131 = 131,
        
        /// <remarks/>
        CT_Extended_Decentral_Plus_Led_144 = 144,
        
        /// <remarks/>
        CT_Standard_Decentral_Plus_10V_16400 = 16400,
        
        /// <remarks/>
        CT_Extended_Decentral_Plus_10V_16528 = 16528,
    }
}
