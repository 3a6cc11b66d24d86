namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("NumberOfChannels", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum NumberOfChannels {
        
        /// <remarks/>
        NO_CHANNEL_255 = 255,
        
        /// <remarks/>
        ONE_CHANNEL_0 = 0,
        
        /// <remarks/>
        TWO_CHANNELS_1 = 1,
        
        /// <remarks/>
        THREE_CHANNELS_2 = 2,
        
        /// <remarks/>
        FOUR_CHANNELS_3 = 3,
    }
}
