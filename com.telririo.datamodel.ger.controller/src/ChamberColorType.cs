/*
 * Chamber colour red, amber or green, with implicit values 0 to 2; an unset field of this type
 * reads as RED_0.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum ChamberColorType : int {
        RED_0,
        AMBER_1,
        GREEN_2,
    }
}
