/*
 * Seven modulation choices: UNUSED_0, then DPSK4, FFSK4 and NEMO4, each for data or speech; the
 * implicit values 0 to 6 match the suffixes.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum AfdModulationType : int {
        UNUSED_0,
        DPSK4DATA_1,
        DPSK4SPEECH_2,
        FFSK4DATA_3,
        FFSK4SPEECH_4,
        NEMO4DATA_5,
        NEMO4SPEECH_6,
    }
}
