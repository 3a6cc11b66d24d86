/*
 * Stores a day and a month without a year as the XML element CalendarDateWithoutYear, each as an
 * unqualified byte element. Both setters take any byte from 0 to 255 as given, so no pairing such
 * as day 31 with month 2 is checked here. DeepCopy copies the two bytes and has no base part to
 * copy. Its instance DeepCopy is declared virtual here, not overridden from a base class.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("CalendarDateWithoutYear", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class CalendarDateWithoutYear : ICloneable {
        
        private byte _day;
        
        private byte _month;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Day {
            get {
                return this._day;
            }
            set {
                this._day = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Month {
            get {
                return this._month;
            }
            set {
                this._month = value;
            }
        }
        
        public static void DeepCopy(CalendarDateWithoutYear source, CalendarDateWithoutYear target) {
            target.Day = source.Day;
            target.Month = source.Month;
        }
    	
    	public virtual object DeepCopy() {
    		CalendarDateWithoutYear result = new CalendarDateWithoutYear();
    		CalendarDateWithoutYear.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
