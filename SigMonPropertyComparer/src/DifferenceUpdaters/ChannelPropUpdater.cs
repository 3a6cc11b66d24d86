/*
 * Configures the list-values updater for ChannelProp with four property selectors, each given null
 * as its default.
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
    class ChannelPropUpdater : ListValuesDifferenceUpdater<ChannelProp>
    {
        protected override Dictionary<Expression<Func<ChannelProp, object>>, object> PropertiesToDefaultValuesMapping
        {
            get
            {
                // A fresh dictionary is built on every read, so a caller that changes it affects
                // only its own copy.
                return new Dictionary<Expression<Func<ChannelProp, object>>, object>
                       {
                           { prop => prop.Channelnumber, null },
                           { prop => prop.SigHeadCh, null },
                           { prop => prop.MinPowerThreshold, null },
                           { prop => prop.DimPowerThreshold, null }
                       };
            }
        }
    }
}
