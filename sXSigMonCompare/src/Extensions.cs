/*
 * Turns an SxMetaFile into a comparable model version plus advanced flag; missing HLC information
 * counts as not advanced.
 */
using Telririo.Shared.Files.Types.SxFiles;

namespace sXSigMonCompare;

public static class Extensions
{
    public static IIntersectionVersionComparable ToIntersectionVersionComparable(
        this SxMetaFile sxMetaFile)
    {
        return new IntersectionVersionComparable(sxMetaFile.ModelVersion,
            sxMetaFile.HlcInformation?.IsAdvanced ?? false);
    }
}
