/*
 * Formats a sequence for display as "duration label: value; color label: color".
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    public static class SiMonRelevantSignalSequenceDifferenceValueLocalizer
    {
        /// <summary>
        /// The color text comes from resolving SignalIndication. A null duration prints as empty
        /// text.
        /// </summary>
        public static string GetLocalizedValue(SiMonRelevantSignalSequence sequence)
            => string.Format(
                "{0}: {1}; {2}: {3}",
                Properties.Resources.SiMonRelevantSignalSequenceDifference_Duration,
                sequence.Duration100Ms,
                Properties.Resources.SiMonRelevantSignalSequenceDifference_Color,
                OcitColorFromCodeResolver.GetOcitColorFromCode(sequence.SignalIndication));
    }
}
