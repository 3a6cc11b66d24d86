/*
 * A set of up to four channels, stored as an inverted bit pattern: each channel in the name clears
 * one bit from 15 (CH1 1, CH2 2, CH3 4, CH4 8), so CH3_CH1_10 is 15 - 4 - 1 = 10. The enum has no
 * Flags attribute.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DeactivationChannels : int {
        NO_CHANNELS_15 = 15,
        CH1_14 = 14,
        CH2_13 = 13,
        CH2_CH1_12 = 12,
        CH3_11 = 11,
        CH3_CH1_10 = 10,
        CH3_CH2_9 = 9,
        CH3_CH2_CH1_8 = 8,
        CH4_7 = 7,
        CH4_CH1_6 = 6,
        CH4_CH2_5 = 5,
        CH4_CH2_CH1_4 = 4,
        CH4_CH3_3 = 3,
        CH4_CH3_CH1_2 = 2,
        CH4_CH3_CH2_1 = 1,
        CH4_CH3_CH2_CH1_0 = 0,
    }
}
