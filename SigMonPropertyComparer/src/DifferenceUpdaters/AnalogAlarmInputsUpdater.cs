/*
 * Configures the list-values updater for AnaInp by mapping five property selectors to the default
 * value of each property.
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
    class AnalogAlarmInputsUpdater : ListValuesDifferenceUpdater<AnaInp>
    {
        protected override Dictionary<Expression<Func<AnaInp, object>>, object> PropertiesToDefaultValuesMapping
        {
            get
            {
                // A new dictionary is built on every read. The ushort casts make the Threshold and
                // Hysteresis defaults box as ushort rather than int, and Type gets the zero value
                // of LogLevel.
                return new Dictionary<Expression<Func<AnaInp, object>>, object>
                       {
                           { anaInp => anaInp.AlarmType, Alarmtype.NO_ALARM_0 },
                           { anaInp => anaInp.Type, default(LogLevel) },
                           { anaInp => anaInp.PartInt, PartIntAssignment.NOT_EXISTING_255 },
                           { anaInp => anaInp.Threshold, (ushort)2500 },
                           { anaInp => anaInp.Hysteresis, (ushort)1000 }
                       };
            }
        }
    }
}
