namespace com.telririo.datamodel.ger.controller
{
using System.Xml.Serialization;
using System;



/// <summary>
/// 
///                 Defines an enumeration of the weekdays monday, ..., sunday that are
///                 numbered according ISO 8601
///             
/// </summary>
[Serializable()]
 [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
 [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
public enum Weekday {
    
    /// <summary>
    /// 
    ///                                     Monday
    ///                                 
    /// </summary>
    Monday_1 = 1,
    
    /// <summary>
    /// 
    ///                                     Thuesday
    ///                                 
    /// </summary>
    Tuesday_2,
    
    /// <summary>
    /// 
    ///                                     Wednesday
    ///                                 
    /// </summary>
    Wednesday_3,
    
    /// <summary>
    /// 
    ///                                     Thursday
    ///                                 
    /// </summary>
    Thursday_4,
    
    /// <summary>
    /// 
    ///                                     Friday
    ///                                 
    /// </summary>
    Friday_5,
    
    /// <summary>
    /// 
    ///                                     Saturday
    ///                                 
    /// </summary>
    Saturday_6,
    
    /// <summary>
    /// 
    ///                                     Sunday
    ///                                 
    /// </summary>
    Sunday_7,
}
}
