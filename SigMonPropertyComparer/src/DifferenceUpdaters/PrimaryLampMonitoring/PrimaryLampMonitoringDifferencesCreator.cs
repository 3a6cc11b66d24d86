/*
 * Builds SigMonPropertyDifference records for a primary lamp monitoring entry that exists on only
 * one side of a comparison. CreateAddDifference puts the new entry in Property2 and leaves
 * Property1 null, and CreateDeleteDifference does the reverse. Both pass the entry to
 * CreateDifference, which fills in the reflection info and the XPath.
 */
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring
{
    internal static class PrimaryLampMonitoringDifferencesCreator
    {
        internal static SigMonPropertyDifference CreateAddDifference(int sgNumber, string colorType, LampmonitoringRedLampDeactivation deactivation, LampmonitoringPrimary primary)
        {
            var property2 = new LampenUeberwachungPrimaer { LampAlarm = deactivation, Value = primary };
            return CreateDifference(sgNumber, colorType, null, property2);
        }

        internal static SigMonPropertyDifference CreateDeleteDifference(int sgNumber, string colorType, LampmonitoringRedLampDeactivation deactivation, LampmonitoringPrimary primary)
        {
            var property1 = new LampenUeberwachungPrimaer { LampAlarm = deactivation, Value = primary };
            return CreateDifference(sgNumber, colorType, property1, null);
        }

        private static SigMonPropertyDifference CreateDifference(int sgNumber, string colorType, LampenUeberwachungPrimaer property1, LampenUeberwachungPrimaer property2)
        {
            var newDiff = new SigMonPropertyDifference();
            newDiff.Property1 = property1;
            newDiff.Property2 = property2;
            // PropertyInfo points at the Primary property of LampMonitoring; GetProperty returns
            // null if no such public property exists.
            newDiff.PropertyInfo = typeof(LampMonitoring).GetProperty("Primary");
            string[] xPathElements =
            {
                "/IntersectionVersion/SignalGroupList",
                $"/No={sgNumber}",
                $"/ColorDefinition/Color{colorType}",
                "/LampMonitoring/Primary",
                "/No=0"
            };
            // Segments are joined with no separator because each already begins with a slash. For
            // sgNumber 5 and colorType "Red" this gives
            // /IntersectionVersion/SignalGroupList/No=5/ColorDefinition/ColorRed/LampMonitoring/Primary/No=0.
            newDiff.XPath = string.Join(string.Empty, xPathElements);
            return newDiff;
        }
    }
}
