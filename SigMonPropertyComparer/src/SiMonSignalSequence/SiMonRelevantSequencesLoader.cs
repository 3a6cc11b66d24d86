/*
 * Builds, for each signal group of an IntersectionVersion, the one signal sequence used for
 * comparison, keyed by the group's No. For each group it first assembles a sequence from the four
 * Signalisation references (MinGreen, TransGnRd, MinRed, TransRdGnRef), then converts every
 * SignalSequenceScala entry. It picks the first converted entry that matches the assembled one as
 * a rotation of each other. If none matches, it keeps the assembled sequence. A matched entry is
 * changed in place: its ONr values are filled or lowered from the assembled sequence before it is
 * returned.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using com.telririo.datamodel.ger.controller;
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    internal class SiMonRelevantSequencesLoader : ISiMonRelevantSequencesLoader
    {
        /// <summary>
        /// Creates the element objects for both the referenced sequences and the
        /// SignalSequenceScala entries.
        /// </summary>
        private readonly ISignalFolgeElementFactory signalFolgeElementFactory;

        /// <summary>
        /// Creates the sequence objects. Each call gives a sequence with an empty ElementList.
        /// </summary>
        private readonly ISignalFolgeFactory signalFolgeFactory;

        public SiMonRelevantSequencesLoader(ISignalFolgeFactory signalFolgeFactory, ISignalFolgeElementFactory signalFolgeElementFactory)
        {
            this.signalFolgeFactory = signalFolgeFactory;
            this.signalFolgeElementFactory = signalFolgeElementFactory;
        }

        /// <summary>
        /// Returns one entry per signal group. Dictionary.Add throws ArgumentException if two
        /// groups share the same No.
        /// </summary>
        public IReadOnlyDictionary<int, ISignalFolge> Load(IntersectionVersion intersectionVersion)
        {
            var signalSequencesBySignalGroupNumber = new Dictionary<int, ISignalFolge>();
            foreach (var signalGroup in intersectionVersion.SignalGroupList)
            {
                // The assembled sequence is built before the candidates because each candidate is
                // tested against it, and it is also the fallback result.
                var scalaSequence = this.CreateNewScalaSignalFolgeFromSxSg(signalGroup.Signalisation);
                var scalaDefaultSequences = this.ConvertSignalSequence(signalGroup.Signalisation);

                var siMonRelevantSignalSequence = this.GetSiMonRelevantSignalSequence(scalaDefaultSequences, scalaSequence);

                signalSequencesBySignalGroupNumber.Add(signalGroup.No, siMonRelevantSignalSequence);
            }

            return signalSequencesBySignalGroupNumber;
        }

        /// <summary>
        /// Appends the referenced elements in a fixed order: MinGreen, then TransGnRd, then MinRed,
        /// then TransRdGnRef. A reference that is missing or unresolved adds nothing, so the result
        /// can be empty.
        /// </summary>
        private ISignalFolge CreateNewScalaSignalFolgeFromSxSg(SignalisationType sxSignalisation)
        {
            var signalFolge = this.signalFolgeFactory.Create();

            this.ConvertSxSignalisationTypeToScalaSignalFolge(signalFolge, sxSignalisation.SiMonRelevantMinGreenRef, sxSignalisation.MinGreenList);
            this.ConvertSxSignalisationTypeToScalaSignalFolge(signalFolge, sxSignalisation.SiMonRelevantTransGnRdRef, sxSignalisation.TransGnRdList);
            this.ConvertSxSignalisationTypeToScalaSignalFolge(signalFolge, sxSignalisation.SiMonRelevantMinRedRef, sxSignalisation.MinRedList);
            this.ConvertSxSignalisationTypeToScalaSignalFolge(signalFolge, sxSignalisation.SiMonRelevantTransRdGnRef, sxSignalisation.TransRdGnList);

            // Runs once, after all four lists have been appended.
            signalFolge.RearrangeElementNumbers();

            return signalFolge;
        }

        /// <summary>
        /// Min-time overload. It resolves stdRef by No within signalSeqList and appends that
        /// entry's elements, marked as not fixed.
        /// </summary>
        private void ConvertSxSignalisationTypeToScalaSignalFolge(ISignalFolge scalaSignalFolge, ObjectReference stdRef, BaseList<SignalSequenceMinTime> signalSeqList)
        {
            if (stdRef == null)
            {
                return;
            }

            // When several entries share the referenced No, only the first one is used.
            var sxSignalFolge = signalSeqList.FirstOrDefault(ss => ss.No == stdRef.RefNo);

            if (sxSignalFolge == null)
            {
                return;
            }

            foreach (var sxSignalFolgeElement in sxSignalFolge.ElementList)
            {
                var scalaSignalFolgeElement = this.Convert(sxSignalFolgeElement);
                // Every referenced element gets ONr 1. The matching step later compares candidate
                // ONr values against this 1.
                scalaSignalFolgeElement.ONr = 1;
                // Min-time elements are not fixed indications. The transition overload below sets
                // this to true.
                scalaSignalFolgeElement.FestesBild = false;
                scalaSignalFolge.ElementList.Add(scalaSignalFolgeElement);
            }
        }

        private ISignalFolgenElement Convert(SignalSequenceElement src)
        {
            if (src == null)
            {
                return null;
            }

            var dest = this.signalFolgeElementFactory.Create();
            dest.Signalbild = src.SignalIndication;
            dest.Dauer_100ms = src.Duration_100ms;
            dest.Nr = src.No;
            return dest;
        }

        /// <summary>
        /// Transition overload. It works the same way as the min-time one, except that the appended
        /// elements are marked FestesBild = true.
        /// </summary>
        private void ConvertSxSignalisationTypeToScalaSignalFolge(ISignalFolge scalaSignalFolge, ObjectReference stdRef, BaseList<SignalSequenceTransition> signalSeqList)
        {
            if (stdRef == null)
            {
                return;
            }

            var sxSignalFolge = signalSeqList.FirstOrDefault(ss => ss.No == stdRef.RefNo);

            if (sxSignalFolge == null)
            {
                return;
            }

            foreach (var sxSignalFolgeElement in sxSignalFolge.ElementList)
            {
                var scalaSignalFolgeElement = this.Convert(sxSignalFolgeElement);
                scalaSignalFolgeElement.ONr = 1;
                scalaSignalFolgeElement.FestesBild = true;
                scalaSignalFolge.ElementList.Add(scalaSignalFolgeElement);
            }
        }

        /// <summary>
        /// Keeps the list order and keeps null entries as null. Order matters because the first
        /// matching candidate wins.
        /// </summary>
        private IEnumerable<ISignalFolge> ConvertSignalSequence(SignalisationType signalGroupSignalisation)
        {
            var scalaSignalFolgen = new List<ISignalFolge>();

            foreach (var sxSignalSeq in signalGroupSignalisation.SignalSequenceScalaList)
            {
                scalaSignalFolgen.Add(this.Convert(sxSignalSeq));
            }

            return scalaSignalFolgen;
        }

        /// <summary>
        /// Returns null for a null source. Otherwise it copies the elements, names and number into
        /// a new sequence.
        /// </summary>
        private ISignalFolge Convert(SignalSequenceScala src)
        {
            if (src == null)
            {
                return null;
            }

            var dest = this.signalFolgeFactory.Create();

            // Replaces the empty list the factory already created.
            dest.ElementList = new List<ISignalFolgenElement>();
            foreach (var element in src.ElementList)
            {
                dest.ElementList.Add(this.Convert(element));
            }

            dest.Name = src.Name;
            dest.ShortName = src.ShortName;
            // Both Nr and GuiNr take the source No.
            dest.GuiNr = dest.Nr = src.No;
            return dest;
        }

        private ISignalFolgenElement Convert(SignalSequenceScalaElement src)
        {
            if (src == null)
            {
                return null;
            }

            var dest = this.signalFolgeElementFactory.Create();
            dest.Signalbild = src.SignalIndication;
            dest.Dauer_100ms = src.Duration_100ms;
            dest.FestesBild = src.FixSignalIndication;
            dest.Nr = src.No;
            return dest;
        }

        /// <summary>
        /// Returns the first matching SignalSequenceScala candidate. If no candidate matches, it
        /// returns the sequence assembled from the references. That sequence is also returned when
        /// there are no candidates at all.
        /// </summary>
        private ISignalFolge GetSiMonRelevantSignalSequence(IEnumerable<ISignalFolge> scalaSignalSequence, ISignalFolge siMonRelevantSignalSequenceFromReferences)
        {
            ISignalFolge siMonRelevantSignalSequence = this.GetDefaultSignalSequenceFromScalaList(scalaSignalSequence, siMonRelevantSignalSequenceFromReferences);

            if (siMonRelevantSignalSequence == null)
            {
                siMonRelevantSignalSequence = siMonRelevantSignalSequenceFromReferences;
            }

            return siMonRelevantSignalSequence;
        }

        /// <summary>
        /// Returns the first candidate for which CompareSignalSequences is true, after adjusting
        /// its ONr values in place. Returns null when no candidate matches.
        /// </summary>
        private ISignalFolge GetDefaultSignalSequenceFromScalaList(IEnumerable<ISignalFolge> scalaSignalSequence, ISignalFolge siMonRelevantSignalSequenceFromReferences)
        {
            foreach (var scalaSignalSeq in scalaSignalSequence)
            {
                if (this.CompareSignalSequences(siMonRelevantSignalSequenceFromReferences, scalaSignalSeq))
                {
                    // An empty sequence matches any other, so the index stops at the shorter list.
                    for (int i = 0; i < Math.Min(siMonRelevantSignalSequenceFromReferences.ElementList.Count, scalaSignalSeq.ElementList.Count); i++)
                    {
                        // A missing ONr is copied only when both sequences have the same length.
                        if (!scalaSignalSeq.ElementList[i].ONr.HasValue && siMonRelevantSignalSequenceFromReferences.ElementList.Count == scalaSignalSeq.ElementList.Count)
                        {
                            // Example: both sequences have 4 elements and candidate element 2 has
                            // no ONr. It takes the reference's ONr at index 2, which is 1 for
                            // referenced elements.
                            scalaSignalSeq.ElementList[i].ONr = siMonRelevantSignalSequenceFromReferences.ElementList[i].ONr;
                        }

                        // Example: candidate ONr 3 against reference ONr 1 becomes 1. A candidate
                        // ONr of 1 or less is left unchanged.
                        if (scalaSignalSeq.ElementList[i].ONr.HasValue && siMonRelevantSignalSequenceFromReferences.ElementList[i].ONr.HasValue && scalaSignalSeq.ElementList[i].ONr > siMonRelevantSignalSequenceFromReferences.ElementList[i].ONr)
                        {
                            scalaSignalSeq.ElementList[i].ONr = siMonRelevantSignalSequenceFromReferences.ElementList[i].ONr;
                        }
                    }

                    return scalaSignalSeq;
                }
            }

            return null;
        }

        /// <summary>
        /// True when the second sequence equals the first one rotated. For each start index i where
        /// the first element matches, it checks the remaining elements with wraparound. Example:
        /// [A,B,C] against [B,C,A] fails at i=0 and i=1. At i=2 it matches A, then B against index
        /// 0 and C against index 1, so the result is true.
        /// </summary>
        private bool CompareSignalSequences(ISignalFolge firstSequence, ISignalFolge secondSequence)
        {
            // A null or empty sequence on either side counts as a match. That is why an empty
            // referenced sequence accepts the first candidate.
            if (firstSequence == null || firstSequence.ElementList.Count == 0
                || secondSequence == null || secondSequence.ElementList.Count == 0)
            {
                return true;
            }

            // Sequences of different lengths never match, so the modulo below always indexes
            // within range.
            if (firstSequence.ElementList.Count != secondSequence.ElementList.Count)
            {
                return false;
            }

            var areSequencesEqual = false;
            var firstSequenceElement = firstSequence.ElementList[0];
            for (var i = 0; i < secondSequence.ElementList.Count; i++)
            {
                // Resets to the first element for each new start position, because the inner loop
                // moves this variable forward.
                firstSequenceElement = firstSequence.ElementList[0];
                var secondSignalFolgenElement = secondSequence.ElementList[i];
                if (CompareSignalfolgenElemente(firstSequenceElement, secondSignalFolgenElement))
                {
                    areSequencesEqual = true;
                    for (var j = 1; j < firstSequence.ElementList.Count; j++)
                    {
                        firstSequenceElement = firstSequence.ElementList[j];
                        secondSignalFolgenElement = secondSequence.ElementList[(i + j) % secondSequence.ElementList.Count];

                        if (!CompareSignalfolgenElemente(firstSequenceElement, secondSignalFolgenElement))
                        {
                            // The inner loop keeps running after a mismatch, but the flag stays
                            // false, so the outer loop tries the next start index.
                            areSequencesEqual = false;
                        }
                    }

                    if (areSequencesEqual)
                    {
                        break;
                    }
                }
            }

            return areSequencesEqual;
        }

        /// <summary>
        /// Elements match when Signalbild is equal and the durations are equal or either duration
        /// is 0. Example: (3, 0) matches (3, 50), but (3, 40) does not match (3, 50).
        /// </summary>
        private static bool CompareSignalfolgenElemente(ISignalFolgenElement folgenElement1, ISignalFolgenElement folgenElement2)
        {
            return folgenElement1.Signalbild == folgenElement2.Signalbild
                   && (folgenElement1.Dauer_100ms == folgenElement2.Dauer_100ms
                       || folgenElement1.Dauer_100ms == 0 || folgenElement2.Dauer_100ms == 0);
        }
    }
}
