/*
 * Gives the digital alarm input list updater its per-property values: AlarmType maps to
 * NO_ALARM_0, Type to HIGH_Active_1 and PartInt to NOT_EXISTING_255, each keyed by a lambda that
 * selects that DigInp property.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;

#endregion

namespace SigMonPropertyComparer.DifferenceUpdaters
{
    sealed class DigitalAlarmInputsUpdater : ListValuesDifferenceUpdater<DigInp>
    {
        /// <summary>
        /// A new dictionary is built on each get, so a caller that changes the returned one does
        /// not change later reads.
        /// </summary>
        protected override Dictionary<Expression<Func<DigInp, object>>, object> PropertiesToDefaultValuesMapping
        {
            get
            {
                // Unlike the analog inputs, Type defaults to Failure here, not to the enum's zero
                // value.
                return new Dictionary<Expression<Func<DigInp, object>>, object>
                       {
                           { digInp => digInp.AlarmType, Alarmtype.NO_ALARM_0 },
                           { digInp => digInp.Type, LogLevel.HIGH_Active_1 },
                           { digInp => digInp.PartInt, PartIntAssignment.NOT_EXISTING_255 }
                       };
            }
        }
    }
}
