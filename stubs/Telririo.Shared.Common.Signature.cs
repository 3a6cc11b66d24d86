// Stand-in for the maker's library Telririo.Shared.Common.Signature, which no registry serves:
// the signature type that IntersectionVersion.Sig names. Nothing reads its members.
namespace Telririo.Shared.Common.Signature
{
    public class Signature
    {
    }
}
