/*
 * Extends HolidayBasicWithWeeklyScheduleRef with a begin and an end date-time, and extends the
 * base deep copy to carry both.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://telririo.com/datamodel/ger/controller")]
    public class TimePeriod : HolidayBasicWithWeeklyScheduleRef, ICloneable {
        
        private System.DateTime _begin;

        private System.DateTime _end;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Begin {
            get {
                return this._begin;
            }
            set {
                this._begin = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime End {
            get {
                return this._end;
            }
            set {
                this._end = value;
            }
        }
        
        /// <summary>
        /// Hides the base static DeepCopy with new: it copies the inherited part first, then Begin
        /// and End, which as DateTime values are copied by assignment.
        /// </summary>
        public static new void DeepCopy(TimePeriod source, TimePeriod target)
        {
            HolidayBasicWithWeeklyScheduleRef.DeepCopy(source, target);
            target.Begin = source.Begin;
            target.End = source.End;
        }
        
        /// <summary>
        /// The override makes a copy taken through a base-class reference a TimePeriod that carries
        /// Begin and End.
        /// </summary>
        public override object DeepCopy()
        {
            TimePeriod _returnValue = new TimePeriod();
            TimePeriod.DeepCopy(this, _returnValue);
            return _returnValue;
        }
    }
}
