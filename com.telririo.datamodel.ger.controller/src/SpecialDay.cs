/*
 * Extends HolidayBasicWithDailyScheduleRef with a full calendar date for XML serialization and
 * deep copying. The static DeepCopy lets the base class copy its state first and then assigns the
 * date. DateTime is a value type, so the assignment alone makes it independent. The overriding
 * DeepCopy returns a SpecialDay.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SpecialDay
		: HolidayBasicWithDailyScheduleRef, ICloneable
	{

		#region Properties
		private DateTime _calendarDateWithYear;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateTime CalendarDateWithYear
		{
			get
			{
				return _calendarDateWithYear;
			}
			set
			{
				_calendarDateWithYear = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(SpecialDay source, SpecialDay target)
		{
			HolidayBasicWithDailyScheduleRef.DeepCopy(source, target);
			
			target.CalendarDateWithYear = source.CalendarDateWithYear;

		}
		#endregion

		#region ICloneable Implementation
		public override object DeepCopy()
		{
			SpecialDay target = new SpecialDay();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
