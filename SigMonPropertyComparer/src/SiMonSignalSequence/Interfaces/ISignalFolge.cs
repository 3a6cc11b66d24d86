/*
 * Describes a signal sequence: an ordered list of elements with name, short name, GuiNr and Nr,
 * plus a RearrangeElementNumbers method.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    using System.Collections.Generic;

    public interface ISignalFolge
    {
        IList<ISignalFolgenElement> ElementList { get; set; }

        string Name { get; set; }

        string ShortName { get; set; }

        object GuiNr { get; set; }

        int Nr { get; set; }

        void RearrangeElementNumbers();
    }
}
