/*
 * Replaces the raw differences under a red, amber or green primary lamp monitoring path with
 * rebuilt delete and add differences; every other difference passes through unchanged and comes
 * first. Relevant differences are tagged with the signal group number and colour parsed from their
 * XPath and reduced to one per group, colour and monitor number. Each side is then read as a pair
 * of Value and LampAlarm enum values. Pairs that are zero in both parts are ignored. Pairs found
 * only on the original side become deletes, pairs found only on the changed side become adds, and
 * PrimaryLampMonitoringDifferencesCreator builds both.
 */
using com.telririo.datamodel.ger.controller;
using Telririo.Framework.EnumerableExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring
{
    internal class PrimaryLampMonitoringProcessor : IDifferenceProcessor
    {
        /// <summary>
        /// These paths are compared after ExcludeFromPath has removed its matches. A difference
        /// counts as primary lamp monitoring only when its stripped XPath equals one of them.
        /// </summary>
        private static readonly IReadOnlyCollection<string> RELEVANT_PATHS = new HashSet<string>
        {
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/Primary",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/Primary/LampAlarm",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/Primary/Value",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/Primary",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/Primary/LampAlarm",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/Primary/Value",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/Primary",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/Primary/LampAlarm",
            "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/Primary/Value"
        };

        public IEnumerable<SigMonPropertyDifference> UpdateDifferences(IEnumerable<SigMonPropertyDifference> allDifferences)
        {
            // Materialised once because both filters below enumerate the input.
            List<SigMonPropertyDifference> allDifferencesAsList = allDifferences.ToList();
            return allDifferencesAsList.Where(diff => !IsPrimaryLampMonitoring(diff))
                                       .Concat(UpdatePrimaryLampMonitoringDifferences(allDifferencesAsList.Where(IsPrimaryLampMonitoring)));
        }

        private static IEnumerable<SigMonPropertyDifference> UpdatePrimaryLampMonitoringDifferences(IEnumerable<SigMonPropertyDifference> primaryLampMonitoringDifferences)
        {
            List<(int SignalGroupNumber, string ColorType, SigMonPropertyDifference Difference)> tuplesOfColorAndDifference =
                primaryLampMonitoringDifferences
                .Select(diff => (SignalGroupNumber: ParseSignalGroupNumber(diff), ColorType: ParseColorType(diff), Difference: diff))
                .DistinctBy(diff => (diff.SignalGroupNumber, diff.ColorType, Number: ParsePrimaryLampMonitoringNumber(diff.Difference)))
                .ToList();

            List<(int SignalGroupNumber, string ColorType, LampmonitoringPrimary PrimaryValue, LampmonitoringRedLampDeactivation Deactivation)> originalNodes =
                tuplesOfColorAndDifference
                .Select(diff => (diff.SignalGroupNumber, diff.ColorType, PrimaryValue: GetPrimaryValue(diff.Difference.Property1), Deactivation: GetDeactivationValue(diff.Difference.Property1)))
                .Where(diff => !IsDefault(diff.PrimaryValue, diff.Deactivation))
                .ToList();

            List<(int SignalGroupNumber, string ColorType, LampmonitoringPrimary PrimaryValue, LampmonitoringRedLampDeactivation Deactivation)> changedNodes =
                tuplesOfColorAndDifference
                .Select(diff => (diff.SignalGroupNumber, diff.ColorType, PrimaryValue: GetPrimaryValue(diff.Difference.Property2), Deactivation: GetDeactivationValue(diff.Difference.Property2)))
                .Where(diff => !IsDefault(diff.PrimaryValue, diff.Deactivation))
                .ToList();

            // Except compares whole tuples. A node whose Value or LampAlarm changed therefore
            // appears in both lists and yields a delete of the old pair and an add of the new one.
            IEnumerable<SigMonPropertyDifference> deleteDifferences = originalNodes.Except(changedNodes).Select(diff => PrimaryLampMonitoringDifferencesCreator.CreateDeleteDifference(diff.SignalGroupNumber, diff.ColorType, diff.Deactivation, diff.PrimaryValue));
            IEnumerable<SigMonPropertyDifference> addDifferences = changedNodes.Except(originalNodes).Select(diff => PrimaryLampMonitoringDifferencesCreator.CreateAddDifference(diff.SignalGroupNumber, diff.ColorType, diff.Deactivation, diff.PrimaryValue));
            // Deletes come before adds in the result.
            return deleteDifferences.Concat(addDifferences);
        }
        
        private static bool IsPrimaryLampMonitoring(SigMonPropertyDifference diff)
        {
            // A blank XPath never matches.
            if (string.IsNullOrWhiteSpace(diff.XPath)) return false;

            string pathWithoutNumbers = IntersectionVersionComparer.ExcludeFromPath.Replace(diff.XPath, string.Empty);
            return RELEVANT_PATHS.Contains(pathWithoutNumbers);
        }

        /// <summary>
        /// The literal 0 compares with an enum without a cast, and 0 in both parts counts as the
        /// unset state.
        /// </summary>
        private static bool IsDefault(LampmonitoringPrimary primary, LampmonitoringRedLampDeactivation deactivation) => primary == 0 && deactivation == 0;

        private static LampmonitoringRedLampDeactivation GetDeactivationValue(object property)
        {
            return GetEnumValueOfChildProperty<LampmonitoringRedLampDeactivation>(property, "LampAlarm", 0);
        }

        private static LampmonitoringPrimary GetPrimaryValue(object property)
        {
            return GetEnumValueOfChildProperty<LampmonitoringPrimary>(property, "Value", 0);
        }

        /// <summary>
        /// Parses the child value's string form into the enum and falls back to the default's name
        /// when the value is null. For example, a null property gives "0"-valued default text,
        /// which parses back to the zero member.
        /// </summary>
        private static TEnum GetEnumValueOfChildProperty<TEnum>(object property, string childPropertyName, TEnum defaultValue) 
            => (TEnum)Enum.Parse(typeof(TEnum), GetValueOfChildProperty(property, childPropertyName) ?? defaultValue.ToString());

        /// <summary>
        /// Returns null for a null property. An unknown child name makes GetProperty return null,
        /// and the following call throws.
        /// </summary>
        private static string GetValueOfChildProperty(object property, string childPropertyName)
            => property?.GetType().GetProperty(childPropertyName).GetValue(property)?.ToString();

        private static int ParsePrimaryLampMonitoringNumber(SigMonPropertyDifference diff)
        {
            Regex findPrimaryMonitorRegex = new Regex(@"LampMonitoring/Primary/No=(\d+)");
            // int.Parse throws FormatException when the XPath has no "No=" segment after Primary,
            // because the group value is then empty.
            return int.Parse(findPrimaryMonitorRegex.Match(diff.XPath).Groups[1].Value);
        }

        private static string ParseColorType(SigMonPropertyDifference diff)
        {
            // Takes the word characters after "Color", for example "Red" from
            // "/ColorDefinition/ColorRed/", and returns an empty string when there is no match.
            Regex findColorType = new Regex(@"ColorDefinition\/Color(\w+)\/");
            return findColorType.Match(diff.XPath).Groups[1].Value;
        }

        private static int ParseSignalGroupNumber(SigMonPropertyDifference diff)
        {
            // Takes the first group number, for example 7 from "SignalGroupList/No=7"; int.Parse
            // throws when there is no match.
            Regex findSignalGroupNumber = new Regex(@"SignalGroupList\/No=(\d+)");
            return int.Parse(findSignalGroupNumber.Match(diff.XPath).Groups[1].Value);
        }
    }
}
