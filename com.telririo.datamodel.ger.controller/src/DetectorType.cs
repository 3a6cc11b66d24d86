/*
 * Detector types with implicit values 0 to 8, from DET_NICHT_BELEGT_0 through physical, flag,
 * dimming and mains fault kinds. XmlSerializer writes the member name, so renaming a member
 * changes the XML.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum DetectorType : int {
        DET_NICHT_BELEGT_0,
        DET_PHY_U_1,
        DET_PHY_I_2,
        DET_PHY_DIG_3,
        DET_PHY_ANA_4,
        DET_FLAG_5,
        DET_DIMM_SENSOR_6,
        DET_DIMM_STATE_7,
        DET_MAINS_FAULT_8,
    }
}
