/*
 * Records a build timestamp on an assembly from a round-trip ("O") date string and reads it back,
 * returning null when the assembly has no such attribute.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace sXSigMonCompare;

[AttributeUsage(AttributeTargets.Assembly)]
public class BuildDateAttribute : Attribute
{
    public BuildDateAttribute(string utcDateString)
    {
        BuildDate =
            DateTime.ParseExact(utcDateString, "O", CultureInfo.InvariantCulture,
                DateTimeStyles.RoundtripKind);
    }

    public DateTime BuildDate { get; }

    public static DateTime? GetBuildDate(Assembly assembly = null)
    {
        // With no argument, this falls back to the assembly whose code called this method.
        var useAssembly = assembly ?? Assembly.GetCallingAssembly();
        var attributes = useAssembly?.GetCustomAttributes(typeof(BuildDateAttribute), false);
        if (attributes == null || attributes.Length < 1) return null;
        return ((BuildDateAttribute)attributes[0]).BuildDate;
    }
}
