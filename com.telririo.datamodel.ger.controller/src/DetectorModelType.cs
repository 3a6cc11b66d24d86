/*
 * Detector model kinds: NONE_0 to PT_DETECTOR_5 take implicit values 0 to 5, then explicit values
 * run without gaps from PT_DOOR_CLOSE_9 to SENSOR_20, leaving 6 to 8 unnamed. NONE_0 is the
 * default of an unset field.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DetectorModelType : int {
        NONE_0,
        Single_Loop_1,
        Double_Loop_2,
        BUTTON_3,
        RADAR_4,
        PT_DETECTOR_5,
        PT_DOOR_CLOSE_9 = 9,
        PIR_DETECTOR_10 = 10,
        Error_Input_11 = 11,
        NOT_USED_12 = 12,
        VIDEO_13 = 13,
        TL_14 = 14,
        INFRARED_15 = 15,
        CONTACT_16 = 16,
        LASER_17 = 17,
        RADIO_18 = 18,
        WIMAG_19 = 19,
        SENSOR_20 = 20,
    }
}
