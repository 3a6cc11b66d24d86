/*
 * Builds a lookup from signal group number to that group's red-state and green-state additional
 * colour lists. A missing signalisation or state gives a null list, and duplicate group numbers
 * make ToDictionary throw.
 */
using com.telririo.datamodel.ger.controller;
using System.Collections.Generic;
using System.Linq;

namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists
{

    public class AdditionalColorListsLoader
    {
        public IReadOnlyDictionary<int, AdditionalColorLists> Load(IntersectionVersion intersectionVersion)
            => intersectionVersion.SignalGroupList
                .ToDictionary(sg => sg.No, 
                              sg => new AdditionalColorLists(sg.Signalisation?.RedState?.AdditionalcolorList, 
                                                             sg.Signalisation?.GreenState?.AdditionalcolorList));
    }
}
