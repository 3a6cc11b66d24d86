/*
 * Immutable pair of a model version number and an advanced flag, set once in the constructor and
 * read by the compatibility comparers.
 */
namespace sXSigMonCompare
{
    public class IntersectionVersionComparable : IIntersectionVersionComparable
    {
        public int ModelVersion { get; }
        public bool IsAdvanced { get; }

        public IntersectionVersionComparable(int modelVersion, bool isAdvanced)
        {
            ModelVersion = modelVersion;
            IsAdvanced = isAdvanced;
        }

        /// <summary>
        /// Renders both values, e.g. "ModelVersion = 3; IsAdvanced = True".
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(ModelVersion)} = {ModelVersion}; {nameof(IsAdvanced)} = {IsAdvanced}";
        }
    }
}
