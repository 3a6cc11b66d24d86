/*
 * Where a detector is connected: ONBOARD_0 and the two IO lines take implicit values 0 to 2, and
 * the rest carry explicit values from 12 to 28 that match their suffixes. Values 3 to 11, 20, 21
 * and 27 name no member.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DetectorConnectionType : int {
        ONBOARD_0,
        IOLine1_1,
        IOLine2_2,
        WIMAG_12 = 12,
        SLD4_13 = 13,
        CIE_14 = 14,
        SICAM_15 = 15,
        CIE_HEAD_16 = 16,
        CIAG_17 = 17,
        CLD4_18 = 18,
        SIMON_19 = 19,
        DIB_E_22 = 22,
        DIB_P_23 = 23,
        VIRTUAL_24 = 24,
        DIB_X_25 = 25,
        DIB_T_26 = 26,
        DIB_M_28 = 28,
    }
}
