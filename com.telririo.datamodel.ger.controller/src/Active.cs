/*
 * Two-state active flag: NOT_ACTIVE_0 has value 0, so any unset field of this type reads as not
 * active.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum Active : int {
        NOT_ACTIVE_0,
        ACTIVE_1,
    }
}
