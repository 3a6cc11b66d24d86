/*
 * Turns the signal sequence element on each side of a difference into display text. It uses
 * reflection, so any object with SignalIndication and Duration_100ms properties can be described.
 * The first value is filled only when both sides exist. The second value tells an addition, a
 * removal and a change apart by which side is null, and prefixes the localized New or Removed
 * label to match.
 */
using SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring;
using System;
using System.Reflection;
using SigMonPropertyComparer.Properties;

namespace SigMonPropertyComparer.DifferenceUpdaters.SpecialMonitoredSignalIndication
{
    internal class SpecialMonitoredSignalIndicationLocalizer
    {
        /// <summary>
        /// Returns text only for a change, where both sides are non-null; for an addition or a
        /// removal the first value stays null.
        /// </summary>
        public string LocalizeFirstPropertyValue(object firstProperty, object secondProperty)
        {
            return GetChangeResultMessageSigIndication(firstProperty, secondProperty);
        }

        public string LocalizeSecondPropertyValue(object firstProperty, object secondProperty)
        {
            return GetResultMessageForSigIndication(firstProperty, secondProperty);
        }

        /// <summary>
        /// Checks for an addition first, then a removal, then a change. The change call swaps its
        /// arguments so that the second side is the one described. If both sides are null, the
        /// result is null.
        /// </summary>
        private string GetResultMessageForSigIndication(object firstProperty, object secondProperty)
        {
            return GetAddResultMessageSigIndication(firstProperty, secondProperty)
                ?? GetRemoveResultMessageSigIndication(firstProperty, secondProperty)
                ?? GetChangeResultMessageSigIndication(secondProperty, firstProperty);
        }

        /// <summary>
        /// For Duration_100ms 30 this yields the duration label, ": 30; ", the color label and the
        /// resolved color name. It returns null when the object lacks either property.
        /// </summary>
        private string LocalizeProperty(object listItem)
        {
            Type type = listItem.GetType();
            PropertyInfo sigIndProp = type.GetProperty("SignalIndication");
            PropertyInfo durationProp = type.GetProperty("Duration_100ms");

            if (sigIndProp != null && durationProp != null)
            {
                object ocitColorCode = sigIndProp.GetValue(listItem, null);
                string color = GetOcitColorFromCode((int) ocitColorCode);
                string duration = durationProp.GetValue(listItem, null).ToString();
                return Resources.SiMonRelevantSignalSequenceDifference_Duration + ": " + duration + "; " + Resources.SiMonRelevantSignalSequenceDifference_Color + ": " + color;
            }
            return null;
        }

        private string GetOcitColorFromCode(int ocitColorCode)
        {
            return OcitColorFromCodeResolver.GetOcitColorFromCode(ocitColorCode);
        }

        private string GetChangeResultMessageSigIndication(object localizableProperty, object anotherProperty)
        {
            if (localizableProperty != null && anotherProperty != null)
            {
                return LocalizeProperty(localizableProperty);
            }
            return null;
        }

        private string GetRemoveResultMessageSigIndication(object firstProperty, object secondProperty)
        {
            if (firstProperty != null && secondProperty == null)
            {
                return string.Format(Resources.SigMonPropertyDifference_Value1_Removed + ": {0}", LocalizeProperty(firstProperty));
            }
            return null;
        }

        private string GetAddResultMessageSigIndication(object firstProperty, object secondProperty)
        {
            if (firstProperty == null && secondProperty != null)
            {
                return string.Format(Resources.SigMonPropertyDifference_Value2_New + ": {0}", LocalizeProperty(secondProperty));
            }
            return null;
        }
    }
}
