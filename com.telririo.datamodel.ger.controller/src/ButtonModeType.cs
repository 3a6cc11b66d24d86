/*
 * Three button voltage modes, 24 V, 50 V or mains voltage, with implicit values 0 to 2 in
 * declaration order.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum ButtonModeType : int {
        BMT_24V_0,
        BMT_50V_1,
        BMT_Mainsvoltage_2,
    }
}
