/*
 * Turns a nullable color code into display text. Null gives an empty string; otherwise it looks up
 * the resource entry named after the ColorCode enum member and falls back to the number itself
 * when that entry is blank.
 */
using SigMonPropertyComparer.Properties;
using System.Diagnostics.CodeAnalysis;

namespace SigMonPropertyComparer
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "no needs to be changed code.")]
    public static class OcitColorFromCodeResolver
    {
        public static string GetOcitColorFromCode(int? ocitColorCode)
        {
            if (ocitColorCode == null) return string.Empty;
            var value = EnumResources.ResourceManager.GetString( ((ColorCode) ocitColorCode).ToString());
            return !string.IsNullOrWhiteSpace(value) ? value : ocitColorCode.ToString();
        }
    }
}
