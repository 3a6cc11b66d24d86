/*
 * Six acknowledgement modes, wait or push, each steady, blinking slow or blinking fast; the
 * implicit values 0 to 5 follow declaration order and match the name suffixes.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum AcknowledgeModeType : int {
        PleaseWait_0,
        PleasePush_1,
        Please_Wait_blinking_slow_2,
        Please_Push_blinking_slow_3,
        Please_Wait_blinking_fast_4,
        Please_Push_blinking_fast_5,
    }
}
