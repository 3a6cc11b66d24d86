/*
 * Three difference records for a signal-relevant sequence, one each for an added, a changed and a
 * deleted sequence. Each constructor passes the values to its generic base and then computes the
 * XPath from the owning signal group number and the sequence number, so a sequence with a given
 * number yields the same path in all three kinds. Display text for every value comes from one
 * shared localizer.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    public class AddedSiMonRelevantSignalSequenceDifference : AddedSemanticDifference<SiMonRelevantSignalSequence>
    {
        public sealed override string XPath { get; set; }

        public AddedSiMonRelevantSignalSequenceDifference(int signalGroupNr, SiMonRelevantSignalSequence changedValue, IGuiPathBuilder guiPathBuilder)
            : base(changedValue, guiPathBuilder)
        {
            // An added sequence has no original value, so the path is built from the new
            // sequence's own number.
            XPath = SiMonRelevantSignalSequenceDifferenceXPathGenerator.GenerateXPath(signalGroupNr, changedValue.Nr);
        }

        protected override string GetLocalizedValue(SiMonRelevantSignalSequence value)
        {
            return SiMonRelevantSignalSequenceDifferenceValueLocalizer.GetLocalizedValue(value);
        }
    }

    public class ChangedSiMonRelevantSignalSequenceDifference : ChangedSemanticDifference<SiMonRelevantSignalSequence>
    {
        public sealed override string XPath { get; set; }

        public ChangedSiMonRelevantSignalSequenceDifference(int signalGroupNr, SiMonRelevantSignalSequence originalValue, SiMonRelevantSignalSequence changedValue, IGuiPathBuilder guiPathBuilder) : base(originalValue, changedValue, guiPathBuilder)
        {
            // The path uses the original sequence's number, so a change is reported where the
            // sequence stood before; the changed value's number plays no part in the path.
            XPath = SiMonRelevantSignalSequenceDifferenceXPathGenerator.GenerateXPath(signalGroupNr, originalValue.Nr);
        }

        protected override string GetLocalizedValue(SiMonRelevantSignalSequence value)
        {
            return SiMonRelevantSignalSequenceDifferenceValueLocalizer.GetLocalizedValue(value);
        }
    }

    public class DeletedSiMonRelevantSignalSequenceDifference : DeletedSemanticDifference<SiMonRelevantSignalSequence>
    {
        public sealed override string XPath { get; set; }

        public DeletedSiMonRelevantSignalSequenceDifference(int signalGroupNr, SiMonRelevantSignalSequence originalValue, IGuiPathBuilder guiPathBuilder)
            : base(originalValue, guiPathBuilder)
        {
            XPath = SiMonRelevantSignalSequenceDifferenceXPathGenerator.GenerateXPath(signalGroupNr, originalValue.Nr);
        }

        protected override string GetLocalizedValue(SiMonRelevantSignalSequence value)
        {
            return SiMonRelevantSignalSequenceDifferenceValueLocalizer.GetLocalizedValue(value);
        }
    }
}
