/*
 * Detector mode with explicit values 1 to 4, from simple through standard and all to all serial;
 * no member has value 0.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DetMode : int {
        DM_Simple_1 = 1,
        DM_Standard_2 = 2,
        DM_All_3 = 3,
        DM_All_Serial_4 = 4,
    }
}
