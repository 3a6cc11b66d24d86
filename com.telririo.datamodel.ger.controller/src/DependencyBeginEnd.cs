/*
 * Timing relation for a dependency's begin or end: not relevant, simultaneous, simultaneous or
 * later, or simultaneous or earlier, with values 0 to 3.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DependencyBeginEnd : int {
        not_relevant_0,
        Simultaneously_1,
        SimultanOrLater_2,
        SimultanOrEarlier_3,
    }
}
