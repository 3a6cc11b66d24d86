/*
 * Operator that joins dependencies: OR with value 0 or AND with value 1, so an unset field reads
 * as OR.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DependencyOperatorType : int {
        DOT_OR_0,
        DOT_AND_1,
    }
}
