/*
 * Detector smoothing factor of one, half, quarter or eighth as values 0 to 3, plus DEFAULT_255,
 * set apart at 255.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DetSmoothingFactor : int {
        ONE_0,
        HALF_1,
        QUARTER_2,
        Eighth_3,
        DEFAULT_255 = 255,
    }
}
