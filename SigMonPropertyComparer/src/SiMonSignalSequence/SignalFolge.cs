/*
 * Holds a named, numbered signal sequence with its element list and can renumber those elements
 * consecutively.
 */
using System.Collections.Generic;
using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

namespace SigMonPropertyComparer.SiMonSignalSequence
{
    internal class SignalFolge : ISignalFolge
    {
        public IList<ISignalFolgenElement> ElementList { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }

        public object GuiNr { get; set; }

        public int Nr { get; set; }

        /// <summary>
        /// Numbers are assigned in list order starting at 1, so after removing or reordering
        /// elements they run 1..n with no gaps; ElementList must not be null.
        /// </summary>
        public void RearrangeElementNumbers()
        {
            var nextNr = 1;
            foreach (var signalFolgenElement in ElementList)
            {
                signalFolgenElement.Nr = nextNr;
                nextNr++;
            }
        }
    }
}
