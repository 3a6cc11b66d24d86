/*
 * Limits the index-increment updater to three color sequence paths: the sequence itself and its
 * Alternatively and Standard children.
 */
#region Usings

using System.Collections.Generic;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;

#endregion

namespace SigMonPropertyComparer.DifferenceUpdaters
{
    /// <summary>
    ///     Updates the conflicting and deleted and new property indices
    /// </summary>
    sealed class ColorSequenceIndexingUpdater : IndexIncrementDifferenceUpdater
    {
        protected override HashSet<string> SupportedPropertyPathsWithoutNumbers
        {
            get
            {
                // The paths are written without list numbers, and a new set is returned on each
                // read, so changes to it don't carry over between calls.
                return new HashSet<string>
                       {
                           "/IntersectionVersion/SignalGroupList/Signalisation/ColorSequence",
                           "/IntersectionVersion/SignalGroupList/Signalisation/ColorSequence/Alternatively",
                           "/IntersectionVersion/SignalGroupList/Signalisation/ColorSequence/Standard"
                       };
            }
        }
    }
}
