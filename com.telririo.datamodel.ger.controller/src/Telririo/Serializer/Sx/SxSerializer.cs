/*
 * Builds the concrete SX serializer from the current model version and the two schema texts held
 * as resources.
 */
using com.telririo.datamodel.ger.controller;
using com.telririo.datamodel.ger.controller.Properties;

namespace Telririo.Serializer.Sx
{
    public class SxSerializer : SxSerializerBase

    {
        private static readonly int _version = new IntersectionVersion().ModelVersion;

        public SxSerializer()
            : base(_version, Resources.SxModelEnums, Resources.SxModel)
        {
        }
    }
}
