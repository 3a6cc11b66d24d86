/*
 * Flags enum whose arrow bits combine with OR; for example AC_Left_1 | AC_Right_4 gives 5, and
 * AC_None_0 means no bit is set.
 */
using System;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger.controller
{
    [SerializableAttribute]
    [FlagsAttribute]
    [XmlRootAttribute(IsNullable=false, Namespace="http://telririo.com/datamodel/ger/controller")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    public enum ArrowsCombination : int {
        AC_None_0 = 0,
        AC_Left_1 = 1,
        AC_Streight_2 = 2,
        AC_Right_4 = 4,
        AC_Back_8 = 8,
    }
}
