/*
 * Four dependency kinds with implicit values 0 to 3; DEP_SIG_NO_0 is the zero value that an unset
 * field of this type holds.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DependencyType : int {
        DEP_SIG_NO_0,
        LOG_SG_1,
        DEP_ANA_EXT_2,
        DEP_DIG_EXT_3,
    }
}
