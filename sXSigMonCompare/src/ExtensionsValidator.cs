/*
 * Accepts only the .c10 and .sxa extensions, ignoring case, so ".SXA" passes but "sxa" without a
 * dot fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace sXSigMonCompare;

internal class ExtensionsValidator : IExtensionValidator
{
    public bool ExtensionIsValid(string extension)
    {
        return new List<string> { ".c10", ".sxa" }.Contains(extension, StringComparer.OrdinalIgnoreCase);
    }
}
