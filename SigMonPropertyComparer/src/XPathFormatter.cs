/*
 * String helpers for model paths: stripping numbering segments, joining regex alternatives,
 * turning a concrete path into a resource key, and filling a translation's placeholders with
 * numbers taken from a path. The methods hold no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SigMonPropertyComparer
{
    public class XPathFormatter
    {
        /// <summary>
        /// Keeps only the last /No= or /Pos= segment, minus its digits, and strips earlier ones
        /// with excludeFromPath; e.g. /A/B/No=12 gives /A/B plus /No=. With no such segment the
        /// whole path just goes through excludeFromPath.
        /// </summary>
        public string RemoveNumerationExceptLast(string xPath, Regex excludeFromPath)
        {
            // generate pattern with numbering except last
            int indexNoToExclude = xPath.LastIndexOf("/No=");
            int indexPosToExclude = xPath.LastIndexOf("/Pos=");

            var pathWithoutLastNumber = xPath; // pathWithoutLastNo und pathWithoutLastPos für Nos und Pos aus xPath entfernen falls vorhanden
            var lastNumber = "";

            var indexToExclude = Math.Max(indexPosToExclude, indexNoToExclude); // letztes gefundenes No/Pos in xPath
            if (indexToExclude != -1)
            {
                pathWithoutLastNumber = xPath.Substring(0, indexToExclude); // string bis vor No/Pos
                lastNumber = xPath.Substring(indexToExclude, xPath.Length - indexToExclude); // letztes gefundenes No/Pos
                lastNumber = Regex.Replace(lastNumber, @"[\d-]", string.Empty); // letzte Nummer aus letztem No/Pos im xPath rausschmeißen
            }
            var path = excludeFromPath.Replace(pathWithoutLastNumber, "") + lastNumber;
            return path;
        }

        /// <summary>
        /// Joins the patterns with '|' into one alternation; an empty list yields an empty pattern,
        /// whose Replace leaves text unchanged.
        /// </summary>
        public Regex ComposeRegexFromList(List<string> individualRegexes)
        {
            string compositeRegex = "";
            foreach (var regex in individualRegexes)
            {
                if (compositeRegex.Equals(""))
                    compositeRegex = regex;
                else
                {
                    compositeRegex += "|" + regex;
                }
            }

            return new Regex(compositeRegex);
        }

        public string BuildResourceKeyFromXPath(string xPath)
        {
            var regex = new Regex("=[0-9]+");
            int count = 0;

            // Each '=number' becomes '=_n_', n counting matches from 0, then '=', '/', '.' and ','
            // become '_': /X/No=7/Y/No=3 gives _X_No__0__Y_No__1_.
            return regex.Replace(xPath, (thisMatch) => "=_" + count++ + "_")
                .Replace('=', '_')
                .Replace('/', '_')
                .Replace('.', '_')
                .Replace(',', '_');
        }

        /// <summary>
        /// Each '{' in the translation takes the digits of the next /No=, /Pos= or .RefNo= match in
        /// order, so the path must hold that many; /L/No=4/M/No=2 fills {0} with 4 and {1} with 2.
        /// </summary>
        public string FormatIdentifiersInTranslation(string translation, string xPath)
        {
            var numberRegex = new Regex(@"/No=[0-9]+|/Pos=[0-9]+|\.RefNo=[0-9]+");
            var matches = numberRegex.Matches(xPath);
            var numberOfPlaceholders = translation.Count(f => f.Equals('{'));
            var digitsRegex = new Regex(@"\d+");
            var replaceNumbers = new List<string>();
            for (var index = 0; index < numberOfPlaceholders; index++)
            {
                var numberMatch = digitsRegex.Match(matches[index].ToString());
                replaceNumbers.Add(numberMatch.Value);
            }

            return string.Format(translation, replaceNumbers.ToArray<object>());
        }
    }
}
