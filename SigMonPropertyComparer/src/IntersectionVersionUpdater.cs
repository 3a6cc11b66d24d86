/*
 * Fills in an empty alarm input container on an intersection version whose Alarminputs is null; a
 * null version is left unchanged.
 */
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer
{
    public class IntersectionVersionUpdater : IIntersectionVersionUpdater
    {
        public void Update(IntersectionVersion intersectionVersion)
        {
            if (intersectionVersion == null) return;
            if (intersectionVersion.Alarminputs == null) intersectionVersion.Alarminputs = new LsLsInputs();
        }
    }
}
