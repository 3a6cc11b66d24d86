/*
 * A difference for a special monitored signal indication whose Property1 and Property2 are
 * SignalSequenceMinTimeElement objects. Localized values come from a localizer owned by each
 * instance. The raw values pack each side's duration and signal indication into a tuple.
 */
using System;
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer.DifferenceUpdaters.SpecialMonitoredSignalIndication
{
    public class SpecialMonitoredSignalIndicationPropertyDifference : SigMonPropertyDifference
    {
        private readonly SpecialMonitoredSignalIndicationLocalizer _localizer = new SpecialMonitoredSignalIndicationLocalizer();

        public override object LocalizedValue1 => _localizer.LocalizeFirstPropertyValue(Property1, Property2);

        public override object LocalizedValue2 => _localizer.LocalizeSecondPropertyValue(Property1, Property2);

        public override object Value1 => GetPropertyValue(Property1);

        public override object Value2 => GetPropertyValue(Property2);

        /// <summary>
        /// Returns null for a missing side. Any other object must be a
        /// SignalSequenceMinTimeElement, or the cast throws InvalidCastException.
        /// </summary>
        private Tuple<int?, int?> GetPropertyValue(object property)
        {
            if (property == null)
            {
                return null;
            }

            var signalSequenceElement = (SignalSequenceMinTimeElement)property;
            var duration100Ms = signalSequenceElement.Duration_100ms;
            var signalIndication = signalSequenceElement.SignalIndication;

            return new Tuple<int?, int?>(duration100Ms, signalIndication);
        }
    }
}
