/*
 * Holds a timer's daily and weekly schedules in two CoreObjectList collections, created on first
 * read with the limits 32 and 4. WeeklySchedule's day references carry the path constant
 * /Timer/DailyScheduleList, which names this class's daily list. The static DeepCopy copies the
 * BaseObject part first, then clones each schedule into the target lists; the instance override
 * wraps it around a fresh Timer.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://telririo.com/datamodel/ger/controller")]
    public class Timer : BaseObject, ICloneable {
        
        private CoreObjectList<DailySchedule> _dailyScheduleList;

        public const int DAILYSCHEDULELIST_MAX_INSTANCES = 32;

        private CoreObjectList<WeeklySchedule> _weeklyScheduleList;

        public const int WEEKLYSCHEDULELIST_MAX_INSTANCES = 4;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<DailySchedule> DailyScheduleList {
            get {
                // The getter never returns null: a missing list is replaced by an empty one with
                // limit 32, which deserialization and DeepCopy then fill.
                if ((this._dailyScheduleList == null)) {
                    this._dailyScheduleList = new CoreObjectList<DailySchedule>(DAILYSCHEDULELIST_MAX_INSTANCES, ((long)(0)));
                }
                return this._dailyScheduleList;
            }
            set {
                this._dailyScheduleList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<WeeklySchedule> WeeklyScheduleList {
            get {
                // Same lazy creation for weekly schedules, with a limit of 4.
                if ((this._weeklyScheduleList == null)) {
                    this._weeklyScheduleList = new CoreObjectList<WeeklySchedule>(WEEKLYSCHEDULELIST_MAX_INSTANCES, ((long)(0)));
                }
                return this._weeklyScheduleList;
            }
            set {
                this._weeklyScheduleList = value;
            }
        }
        
        /// <summary>
        /// Base data is copied before the lists. List copies are appended to the target, so the
        /// target should be empty, as the instance DeepCopy provides.
        /// </summary>
        public static new void DeepCopy(Timer source, Timer target)
        {
            BaseObject.DeepCopy(source, target);
            if ((source.DailyScheduleList != null))
            {
                foreach (DailySchedule _sourceElement in source.DailyScheduleList)
                {
                    // Each schedule is cloned by its own DeepCopy override, so a WeeklySchedule
                    // copy also clones its seven day references.
                    target.DailyScheduleList.Add((DailySchedule)_sourceElement.DeepCopy());
                }
            }
            if ((source.WeeklyScheduleList != null))
            {
                foreach (WeeklySchedule _sourceElement in source.WeeklyScheduleList)
                {
                    target.WeeklyScheduleList.Add((WeeklySchedule)_sourceElement.DeepCopy());
                }
            }
        }
        
        /// <summary>
        /// Returns object, so callers must cast the result to Timer.
        /// </summary>
        public override object DeepCopy()
        {
            Timer _returnValue = new Timer();
            Timer.DeepCopy(this, _returnValue);
            return _returnValue;
        }
    }
}
