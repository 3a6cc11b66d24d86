/*
 * Picks the comparer subclass from a file extension and passes the source and destination versions
 * through unchanged.
 */
using System;

namespace sXSigMonCompare
{
    internal static class IntersectionsVersionsValidatorFactory
    {
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        internal static IntersectionVersionCompatibilityComparer GetComparer( string extension,
                                                                              IIntersectionVersionComparable sourceSxMetaFile,
                                                                              IIntersectionVersionComparable destinationSxMetaFile)
        {
            // Lowercasing makes the match case-insensitive, so ".SXA" and ".sxa" both select the
            // advanced comparer. A null extension throws NullReferenceException here.
            switch (extension.ToLower())
            {
                case ".sxa":
                    return new SxAdvancedIntersectionVersionCompatibilityComparer(sourceSxMetaFile,
                                                                                  destinationSxMetaFile);
                case ".c10":
                    return new SxSmartIntersectionVersionCompatibilityComparer(sourceSxMetaFile,
                                                                               destinationSxMetaFile);
                default:
                    // Any other extension, including an empty one or one without the leading dot,
                    // throws ArgumentOutOfRangeException naming the parameter.
                    throw new ArgumentOutOfRangeException(nameof(extension));
            }
        }
    }
}
