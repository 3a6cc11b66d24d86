/*
 * Contract for a source that produces one batch of differences tagged with a cluster type.
 */
namespace SigMonPropertyComparer.CustomDifferencesLoader
{
    public interface IDifferencesWithClusterTypeLoader
    {
        DifferencesWithClusterType Load();
    }
}
