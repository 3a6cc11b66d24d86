/*
 * Builds the path string that locates one default sequence of a signal group.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    public static class SiMonRelevantSignalSequenceDifferenceXPathGenerator
    {
        /// <summary>
        /// Example: group 3 and sequence 2 give
        /// "/IntersectionVersion/SignalGroupList/No=3/Signalisation/DefaultSequence/No=2". A null
        /// sequence number leaves "No=" empty.
        /// </summary>
        public static string GenerateXPath(int signalGroupNr, int? signalSequenceNr)
            => "/IntersectionVersion"
                + "/SignalGroupList"
                + $"/No={signalGroupNr}"
                + "/Signalisation"
                + "/DefaultSequence"
                + $"/No={signalSequenceNr}";
    }
}
