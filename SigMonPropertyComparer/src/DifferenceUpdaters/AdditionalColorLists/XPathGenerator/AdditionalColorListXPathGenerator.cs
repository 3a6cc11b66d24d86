/*
 * Builds XPath strings that point at one position in a signal group's red or green additional
 * color list. The abstract base assembles the path and each subclass supplies only its color state
 * segment. The container holds one generator per color, and the comparer passes the red or green
 * one along with the matching list.
 */
namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.XPathGenerator
{
    public class AdditionalColorListXPathGenerators
    {
        public RedAdditionalColorListXPathGenerator RedAdditionalColorListXPathGenerator = new RedAdditionalColorListXPathGenerator();
        public GreenAdditionalColorListXPathGenerator GreenAdditionalColorListXPathGenerator = new GreenAdditionalColorListXPathGenerator();
    }

    public abstract class AdditionalColorListXPathGenerator
    {
        /// <summary>
        /// Must start with a slash and end without one, because GenerateXPath places it directly
        /// after "Signalisation".
        /// </summary>
        protected abstract string ColorState { get; }

        /// <summary>
        /// ColorState carries its own leading slash. Example: group 4, red, pos 2 gives
        /// "/IntersectionVersion/SignalGroupList/No=4/Signalisation/RedState/AdditionalcolorList/Pos=2".
        /// </summary>
        public string GenerateXPath(int signalGroupNr, int pos)
            => $"/IntersectionVersion/SignalGroupList/No={signalGroupNr}/Signalisation{ColorState}/AdditionalcolorList/Pos={pos}";
    }

    public class RedAdditionalColorListXPathGenerator : AdditionalColorListXPathGenerator
    {
        protected override string ColorState => "/RedState";
    }

    public class GreenAdditionalColorListXPathGenerator : AdditionalColorListXPathGenerator
    {
        protected override string ColorState => "/GreenState";
    }
}
