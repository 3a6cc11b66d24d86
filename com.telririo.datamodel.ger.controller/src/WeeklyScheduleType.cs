namespace com.telririo.datamodel.ger.controller
{
using System.Xml.Serialization;
using System;



/// <summary>
/// 
///                 Defines an enumeration of the different types of weekly schedules.
///             
/// </summary>
[Serializable()]
 [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
 [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
public enum WeeklyScheduleType {
    
    /// <summary>
    /// 
    ///                                     The weekly schedule used for the standard days.
    ///                                 
    /// </summary>
    WST_Standard_0 = 0,
    
    /// <summary>
    /// 
    ///                                     The weekly schedule used for the vacation days.
    ///                                 
    /// </summary>
    WST_Vacation_1,
    
    /// <summary>
    /// 
    ///                                     The weekly schedule used for the holidays.
    ///                                 
    /// </summary>
    WST_Holidays_2,
    
    /// <summary>
    /// 
    ///                                     The weekly schedule used for the special days.
    ///                                 
    /// </summary>
    WST_SpecialDays_3,
}
}
