namespace sXSigMonCompare
{
    /// <summary>
    /// Make the type implementing this interface available for IntersectionVersionComparer.CompareVersions, to get version check based.
    /// </summary>
    public interface IIntersectionVersionComparable
    {
        /// <summary>
        /// Gets the model version of the type implementing this.
        /// </summary>
        int ModelVersion { get; } 

        /// <summary>
        /// Gets if the type implementing this is part of the advanced SigMon.
        /// No description : Freeware, 1.0, 2.0, 2.5
        /// 3.0 +          : Advanced
        /// </summary>
        bool IsAdvanced { get; } 
    }
}
