/*
 * A weekly schedule that picks one daily schedule per weekday through seven ObjectReference
 * properties, Monday to Sunday, alongside a WeeklyScheduleType value and the BaseObject data it
 * inherits. Each reference has its own path constant, and all seven hold the same string, naming
 * Timer's DailyScheduleList. Timer's WeeklyScheduleList, created with limit 4, clones each entry
 * through the DeepCopy override here, which copies the base data, the type and every day reference
 * that is not null.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://telririo.com/datamodel/ger/controller")]
    public class WeeklySchedule : BaseObject, ICloneable {
        
        private WeeklyScheduleType _type;

        /// <summary>
        /// One reference per weekday; any of them can be null, and DeepCopy then leaves the
        /// target's reference as it was.
        /// </summary>
        private ObjectReference _dailyScheduleMonRef;

        private ObjectReference _dailyScheduleTueRef;

        private ObjectReference _dailyScheduleWedRef;

        private ObjectReference _dailyScheduleThuRef;

        private ObjectReference _dailyScheduleFriRef;

        private ObjectReference _dailyScheduleSatRef;

        private ObjectReference _dailyScheduleSunRef;

        /// <summary>
        /// All seven path constants share one value and differ only by name; as const values they
        /// are compiled into any code that reads them, so a change needs that code rebuilt.
        /// </summary>
        public const string DailyScheduleMonRefPath = "/Timer/DailyScheduleList";

        public const string DailyScheduleTueRefPath = "/Timer/DailyScheduleList";

        public const string DailyScheduleWedRefPath = "/Timer/DailyScheduleList";

        public const string DailyScheduleThuRefPath = "/Timer/DailyScheduleList";

        public const string DailyScheduleFriRefPath = "/Timer/DailyScheduleList";

        public const string DailyScheduleSatRefPath = "/Timer/DailyScheduleList";

        public const string DailyScheduleSunRefPath = "/Timer/DailyScheduleList";
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WeeklyScheduleType Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        /// <summary>
        /// Unlike the list getters in Timer, these getters do no lazy creation: an unset reference
        /// stays null, and XmlSerializer leaves a null element out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleMonRef {
            get {
                return this._dailyScheduleMonRef;
            }
            set {
                this._dailyScheduleMonRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleTueRef {
            get {
                return this._dailyScheduleTueRef;
            }
            set {
                this._dailyScheduleTueRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleWedRef {
            get {
                return this._dailyScheduleWedRef;
            }
            set {
                this._dailyScheduleWedRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleThuRef {
            get {
                return this._dailyScheduleThuRef;
            }
            set {
                this._dailyScheduleThuRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleFriRef {
            get {
                return this._dailyScheduleFriRef;
            }
            set {
                this._dailyScheduleFriRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleSatRef {
            get {
                return this._dailyScheduleSatRef;
            }
            set {
                this._dailyScheduleSatRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference DailyScheduleSunRef {
            get {
                return this._dailyScheduleSunRef;
            }
            set {
                this._dailyScheduleSunRef = value;
            }
        }
        
        /// <summary>
        /// Copies the BaseObject part first, then Type. Each day reference is cloned only when it
        /// is set, so a null source reference never clears one already present in target. Each step
        /// after the base copy overwrites a single property and appends nothing.
        /// </summary>
        public static new void DeepCopy(WeeklySchedule source, WeeklySchedule target)
        {
            BaseObject.DeepCopy(source, target);
            target.Type = source.Type;
            // Each reference is assigned through its own DeepCopy, cast back from object, instead
            // of directly; the same pattern is used for the other six days and for
            // SwitchingCommand.SigProgRef.
            if ((source.DailyScheduleMonRef != null))
            {
                target.DailyScheduleMonRef = ((ObjectReference)(source.DailyScheduleMonRef.DeepCopy()));
            }
            if ((source.DailyScheduleTueRef != null))
            {
                target.DailyScheduleTueRef = ((ObjectReference)(source.DailyScheduleTueRef.DeepCopy()));
            }
            if ((source.DailyScheduleWedRef != null))
            {
                target.DailyScheduleWedRef = ((ObjectReference)(source.DailyScheduleWedRef.DeepCopy()));
            }
            if ((source.DailyScheduleThuRef != null))
            {
                target.DailyScheduleThuRef = ((ObjectReference)(source.DailyScheduleThuRef.DeepCopy()));
            }
            if ((source.DailyScheduleFriRef != null))
            {
                target.DailyScheduleFriRef = ((ObjectReference)(source.DailyScheduleFriRef.DeepCopy()));
            }
            if ((source.DailyScheduleSatRef != null))
            {
                target.DailyScheduleSatRef = ((ObjectReference)(source.DailyScheduleSatRef.DeepCopy()));
            }
            if ((source.DailyScheduleSunRef != null))
            {
                target.DailyScheduleSunRef = ((ObjectReference)(source.DailyScheduleSunRef.DeepCopy()));
            }
        }
        
        /// <summary>
        /// The override builds a new WeeklySchedule, so a Timer deep copy gets this type with all
        /// seven references, then returns it as object.
        /// </summary>
        public override object DeepCopy()
        {
            WeeklySchedule _returnValue = new WeeklySchedule();
            WeeklySchedule.DeepCopy(this, _returnValue);
            return _returnValue;
        }
    }
}
