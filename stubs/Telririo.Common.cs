// Stand-in for the maker's libraries Telririo.Common.ExceptionHandling and Telririo.Shared.FilesAndFolders,
// which no registry serves: the exception type and the per-version user and registry locations.
using System;
using System.IO;

namespace Telririo.Common.ExceptionHandling
{
    public class TelririoException : Exception
    {
        public TelririoException(string message) : base(message)
        {
        }
    }
}

namespace Telririo.Shared.FilesAndFolders
{
    public static class SharedDirectories
    {
        public static string GetCoreLocalUserDir(Version coreVersion)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Telririo", "Core", $"{coreVersion.Major}.{coreVersion.Minor}");
        }

        public static string GetCoreInstallDirRegistryKey(Version coreVersion)
        {
            return $@"SOFTWARE\Telririo\Core\{coreVersion.Major}.{coreVersion.Minor}";
        }
    }
}
