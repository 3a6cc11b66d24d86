/*
 * Builds an exception message that names an updater type and a compared property, gives its path,
 * and says whether each side of the difference is null.
 */
using System;

namespace SigMonPropertyComparer
{
    class InvalidComparisonException : Exception
    {
        public InvalidComparisonException(Type updaterType, SigMonPropertyDifference difference)
            : base(FormatExceptionMessage(updaterType, difference))
        {}

        private static string FormatExceptionMessage(Type updaterType, SigMonPropertyDifference difference)
        {
            // The updater type, the difference and its PropertyInfo are dereferenced, so none of
            // them may be null; Environment.NewLine splits the text into three lines.
            return "Data updater " + updaterType.Name + " was not correctly configured for property " + difference.PropertyInfo.Name +
                   " (" + difference.XPath + "). " + Environment.NewLine + "Property1 is " + GetPropertyStateString(difference.Property1) +
                   "; " + Environment.NewLine + "Property2 is " + GetPropertyStateString(difference.Property2);
        }

        /// <summary>
        /// Reports only presence, so any non-null object, even an empty one, reads as "not null".
        /// </summary>
        private static string GetPropertyStateString(object property)
        {
            return property != null ? "not null" : "null";
        }
    }
}
