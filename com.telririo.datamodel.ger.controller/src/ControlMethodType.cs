/*
 * Control methods numbered from 20: SLC_20 is set explicitly, and each later member takes the
 * previous value plus one, ending at NORRA_29. No member has value 0.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum ControlMethodType : int {
        SLC_20 = 20,
        ALX_21,
        PDMX_22,
        VSPLUS_23,
        SL_24,
        OML_25,
        TALIB_26,
        STRIDE_27,
        FESA_28,
        NORRA_29,
    }
}
