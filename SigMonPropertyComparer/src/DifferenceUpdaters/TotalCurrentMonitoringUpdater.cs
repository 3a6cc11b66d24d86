/*
 * Replaces a difference on the red, amber or green total channel with differences on that
 * channel's FailureOneLamp and FailureLastLamp settings. UpdateDifference removes the original
 * from adjustedAllDifferences, then two helpers check which side lacks a TotalCurrentChannel. When
 * only one side has one, each of its settings that differs from the default is added as its own
 * difference against the default on the other side. When both sides or neither side hold a
 * channel, the difference is removed and nothing replaces it.
 */
#region Usings

using System.Collections.Generic;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;

#endregion

namespace SigMonPropertyComparer.DifferenceUpdaters
{
    sealed class TotalCurrentMonitoringUpdater : DifferenceUpdaterWithSupportedPaths
    {
        private const string ColorRedTotalChannelXpath =
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/TotalCurrent/TotalChannel";
        private const string ColorAmberTotalChannelXpath =
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/TotalCurrent/TotalChannel";
        private const string ColorGreenTotalChannelXpath =
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/TotalCurrent/TotalChannel";
        /// <summary>
        /// Appended to the channel's path to form each generated difference's path, for example the
        /// red total channel path plus /FailureOneLamp.
        /// </summary>
        private const string FailureOneLampXpathElement = "/FailureOneLamp";
        private const string FailureLastLampXpathElement = "/FailureLastLamp";

        protected override HashSet<string> SupportedPropertyPathsWithoutNumbers
        {
            get
            {
                return new HashSet<string>
                       {
                           ColorRedTotalChannelXpath,
                           ColorAmberTotalChannelXpath,
                           ColorGreenTotalChannelXpath
                       };
            }
        }

        public override void UpdateDifference(
            SigMonPropertyDifference difference,
            List<SigMonPropertyDifference> adjustedAllDifferences)
        {
            // The whole-channel difference is removed first, so only the per-setting differences
            // added below stand in for it.
            adjustedAllDifferences.Remove(difference);
            AddMissingTotalCurrentMonitoringDifferences(difference, adjustedAllDifferences);
        }

        private static void AddMissingTotalCurrentMonitoringDifferences(
            SigMonPropertyDifference difference,
            ICollection<SigMonPropertyDifference> adjustedAllDifferences)
        {
            // Casting with as gives null when a side is absent or isn't a TotalCurrentChannel, and
            // that null is what marks the channel as present on one side only.
            var totalCurrentChannel1 = difference.Property1 as TotalCurrentChannel;
            var totalCurrentChannel2 = difference.Property2 as TotalCurrentChannel;

            // The two helpers have mutually exclusive conditions, so at most one of them adds
            // anything for a given difference.
            AddMissingTotalChannelDifferencesForFirstProperty(
                difference,
                adjustedAllDifferences,
                totalCurrentChannel1,
                totalCurrentChannel2);

            AddMissingTotalChannelDifferencesForSecondProperty(
                difference,
                adjustedAllDifferences,
                totalCurrentChannel1,
                totalCurrentChannel2);
        }

        private static void AddMissingTotalChannelDifferencesForFirstProperty(
            SigMonPropertyDifference difference,
            ICollection<SigMonPropertyDifference> adjustedAllDifferences,
            TotalCurrentChannel totalCurrentChannel1,
            TotalCurrentChannel totalCurrentChannel2)
        {
            // Runs only when the channel exists on the second side alone; the missing first side
            // is represented by the defaults NOT_ACTIVE_0 and NO_ALARM_0.
            if (totalCurrentChannel1 == null && totalCurrentChannel2 != null)
            {
                // FailureOneLamp is only reported when it is ACTIVE_1, so both of its sides are
                // fixed constants rather than copied values.
                if (IsLampFailureActive(totalCurrentChannel2))
                {
                    // Each generated difference holds fresh channels with only the compared
                    // property set, a PropertyInfo looked up by name through reflection, and the
                    // parent path plus the element name.
                    adjustedAllDifferences.Add(
                        new SigMonPropertyDifference
                        {
                            Property1 =
                                new TotalCurrentChannel { FailureOneLamp = Active.NOT_ACTIVE_0 },

                            Property2 =
                                new TotalCurrentChannel { FailureOneLamp = Active.ACTIVE_1 },

                            PropertyInfo =
                                typeof(TotalCurrentChannel).GetProperty("FailureOneLamp"),

                            XPath = difference.XPath + FailureOneLampXpathElement
                        });
                }

                // FailureLastLamp is reported for any alarm type other than NO_ALARM_0, and the
                // second side carries that actual alarm type, so the pair reads NO_ALARM_0 against
                // it.
                if (IsAlarmTypeSet(totalCurrentChannel2))
                {
                    adjustedAllDifferences.Add(
                        new SigMonPropertyDifference
                        {
                            Property1 =
                                new TotalCurrentChannel
                                { FailureLastLamp = Alarmtype.NO_ALARM_0 },

                            Property2 =
                                new TotalCurrentChannel
                                { FailureLastLamp = totalCurrentChannel2.FailureLastLamp },

                            PropertyInfo =
                                typeof(TotalCurrentChannel).GetProperty("FailureLastLamp"),

                            XPath = difference.XPath + FailureLastLampXpathElement
                        });
                }
            }
        }

        private static void AddMissingTotalChannelDifferencesForSecondProperty(
            SigMonPropertyDifference difference,
            ICollection<SigMonPropertyDifference> adjustedAllDifferences,
            TotalCurrentChannel totalCurrentChannel1,
            TotalCurrentChannel totalCurrentChannel2)
        {
            // Mirror of the first-side case: the channel exists only on the first side, so its
            // real values go in Property1 and the defaults in Property2.
            if (totalCurrentChannel1 != null && totalCurrentChannel2 == null)
            {
                if (IsLampFailureActive(totalCurrentChannel1))
                {
                    adjustedAllDifferences.Add(
                        new SigMonPropertyDifference
                        {
                            Property1 =
                                new TotalCurrentChannel { FailureOneLamp = Active.ACTIVE_1 },

                            Property2 =
                                new TotalCurrentChannel { FailureOneLamp = Active.NOT_ACTIVE_0 },

                            PropertyInfo =
                                typeof(TotalCurrentChannel).GetProperty("FailureOneLamp"),

                            XPath = difference.XPath + FailureOneLampXpathElement
                        });
                }

                if (IsAlarmTypeSet(totalCurrentChannel1))
                {
                    adjustedAllDifferences.Add(
                        new SigMonPropertyDifference
                        {
                            Property1 =
                                new TotalCurrentChannel
                                { FailureLastLamp = totalCurrentChannel1.FailureLastLamp },

                            Property2 =
                                new TotalCurrentChannel
                                { FailureLastLamp = Alarmtype.NO_ALARM_0 },

                            PropertyInfo =
                                typeof(TotalCurrentChannel).GetProperty("FailureLastLamp"),

                            XPath = difference.XPath + FailureLastLampXpathElement
                        });
                }
            }
        }

        /// <summary>
        /// Both helpers call this only after checking that the channel is non-null.
        /// </summary>
        private static bool IsLampFailureActive(TotalCurrentChannel totalChannel)
        {
            return totalChannel.FailureOneLamp == Active.ACTIVE_1;
        }

        /// <summary>
        /// Returns false for null, though both callers already pass a non-null channel.
        /// </summary>
        private static bool IsAlarmTypeSet(TotalCurrentChannel totalChannel)
        {
            return totalChannel != null && totalChannel.FailureLastLamp != Alarmtype.NO_ALARM_0;
        }
    }
}
