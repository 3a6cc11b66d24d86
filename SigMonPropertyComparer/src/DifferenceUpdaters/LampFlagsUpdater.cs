/*
 * Configures the list-values updater for LampFlagsElement with two property selectors and their
 * defaults.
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
    public sealed class LampFlagsUpdater : ListValuesDifferenceUpdater<LampFlagsElement>
    {
        protected override Dictionary<Expression<Func<LampFlagsElement, object>>, object>
            PropertiesToDefaultValuesMapping
        {
            get
            {
                // The byte cast makes the FlagNumber default box as byte rather than int; Logic
                // defaults to the zero value of LampmonitoringPrimary.
                return new Dictionary<Expression<Func<LampFlagsElement, object>>, object>
                       {
                           { prop => prop.FlagNumber, (byte)0 },
                           { prop => prop.Logic, default(LampmonitoringPrimary) }
                       };
            }
        }
    }
}
