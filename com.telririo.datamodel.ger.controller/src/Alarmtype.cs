/*
 * Alarm level with three members; NO_ALARM_0 has value 0, so an unset field of this type means no
 * alarm.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum Alarmtype : int {
        NO_ALARM_0,
        SECONDARY_1,
        PRIMARY_2,
    }
}
