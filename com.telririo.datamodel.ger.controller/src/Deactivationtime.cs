/*
 * Choice between the standard and an alternative deactivation time, with values 0 and 1;
 * STANDARD_0 is the default.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum Deactivationtime : int {
        STANDARD_0,
        ALTERNATIVELY_1,
    }
}
