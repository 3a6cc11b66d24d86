/*
 * Contract for a step that changes an IntersectionVersion in place and returns nothing.
 */
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer
{
    public interface IIntersectionVersionUpdater
    {
        void Update(IntersectionVersion intersectionVersion);
    }
}
