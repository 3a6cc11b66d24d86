/*
 * Holds an intersection's calendar as the XML element Calendar: fixed holidays, floating holidays,
 * weekday-relative holiday entries, special days and time periods. On first read, the four list
 * properties create an empty CoreObjectList, passing the matching MAX_INSTANCES constant and a
 * minimum of 0, so their getters never return null. HolidaysFloating is a single object and stays
 * null until set. DeepCopy copies the BaseObject part, then copies the lists entry by entry and
 * clones HolidaysFloating as one object.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Calendar", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class Calendar : BaseObject, ICloneable {
        
        /// <summary>
        /// Upper instance counts handed to each list's constructor: 32 fixed holidays, 32
        /// weekday-relative entries, 64 special days and 32 time periods. This class never compares
        /// a list's size against them.
        /// </summary>
        public const int HOLIDAYFIXEDLIST_MAX_INSTANCES = 32;

        private CoreObjectList<HolidayFixed> _holidayFixedList;

        public const int HOLIDAYFLOATINGWEEKDAYREL2DATE_MAX_INSTANCES = 32;
        
        private HolidaysFloating _holidaysFloating;

        public const int SPECIALDAYLIST_MAX_INSTANCES = 64;
        
        private CoreObjectList<HolidayFloatingWeekdayRel2Date> _holidayFloatingWeekdayRel2Date;

        public const int TIMEPERIODLIST_MAX_INSTANCES = 32;
        
        private CoreObjectList<SpecialDay> _specialDayList;
        
        private CoreObjectList<TimePeriod> _timePeriodList;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<HolidayFixed> HolidayFixedList {
            get {
                // Setting the property to null lasts only until the next read, when this check
                // puts a new empty list with limit 32 in its place.
                if ((this._holidayFixedList == null)) {
                    this._holidayFixedList = new CoreObjectList<HolidayFixed>(Calendar.HOLIDAYFIXEDLIST_MAX_INSTANCES, 0);
                }
                return this._holidayFixedList;
            }
            set {
                this._holidayFixedList = value;
            }
        }
        
        /// <summary>
        /// HolidaysFloating is not created on read, so unlike the lists it can be null, and callers
        /// must check it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HolidaysFloating HolidaysFloating {
            get {
                return this._holidaysFloating;
            }
            set {
                this._holidaysFloating = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<HolidayFloatingWeekdayRel2Date> HolidayFloatingWeekdayRel2Date {
            get {
                if ((this._holidayFloatingWeekdayRel2Date == null)) {
                    this._holidayFloatingWeekdayRel2Date = new CoreObjectList<HolidayFloatingWeekdayRel2Date>(Calendar.HOLIDAYFLOATINGWEEKDAYREL2DATE_MAX_INSTANCES, 0);
                }
                return this._holidayFloatingWeekdayRel2Date;
            }
            set {
                this._holidayFloatingWeekdayRel2Date = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<SpecialDay> SpecialDayList {
            get {
                if ((this._specialDayList == null)) {
                    this._specialDayList = new CoreObjectList<SpecialDay>(Calendar.SPECIALDAYLIST_MAX_INSTANCES, 0);
                }
                return this._specialDayList;
            }
            set {
                this._specialDayList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<TimePeriod> TimePeriodList {
            get {
                if ((this._timePeriodList == null)) {
                    this._timePeriodList = new CoreObjectList<TimePeriod>(Calendar.TIMEPERIODLIST_MAX_INSTANCES, 0);
                }
                return this._timePeriodList;
            }
            set {
                this._timePeriodList = value;
            }
        }
        
        /// <summary>
        /// Each list getter creates an empty list when its field is null, so these checks always
        /// pass and also create the lists on the source. Entries go to Add on the target's list
        /// without clearing it first. Copying into a non-empty target therefore mixes old and
        /// copied entries. As in HolidaysFloating, each entry is added as its own DeepCopy.
        /// </summary>
        public static void DeepCopy(Calendar source, Calendar target) {
            BaseObject.DeepCopy(source, target);
            if ((source.HolidayFixedList != null)) {
                // A null entry in the source list throws NullReferenceException at
                // current.DeepCopy(). The same holds for the three lists below.
                foreach (HolidayFixed current in source.HolidayFixedList) {
                    target.HolidayFixedList.Add((HolidayFixed)current.DeepCopy());
                }
            }
            // Here the null check matters: a source without HolidaysFloating leaves the target's
            // value unchanged.
            if ((source.HolidaysFloating != null)) {
                target.HolidaysFloating = ((HolidaysFloating)(source.HolidaysFloating.DeepCopy()));
            }
            if ((source.HolidayFloatingWeekdayRel2Date != null)) {
                foreach (HolidayFloatingWeekdayRel2Date current in source.HolidayFloatingWeekdayRel2Date) {
                    target.HolidayFloatingWeekdayRel2Date.Add((HolidayFloatingWeekdayRel2Date)current.DeepCopy());
                }
            }
            if ((source.SpecialDayList != null)) {
                foreach (SpecialDay current in source.SpecialDayList) {
                    target.SpecialDayList.Add((SpecialDay)current.DeepCopy());
                }
            }
            if ((source.TimePeriodList != null)) {
                foreach (TimePeriod current in source.TimePeriodList) {
                    target.TimePeriodList.Add((TimePeriod)current.DeepCopy());
                }
            }
        }
    	
    	/// <summary>
    	/// The fresh target starts with no lists, so its getters create empty ones and the copy
    	/// ends with exactly the source's entries. For example, a source with 3 special days yields
    	/// a result with 3 cloned special days.
    	/// </summary>
    	public override object DeepCopy() {
    		Calendar result = new Calendar();
    		Calendar.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
