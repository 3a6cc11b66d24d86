/*
 * Walks two objects through reflection and collects the properties whose values differ, each
 * tagged with a slash-separated path. CompareSigMonProperties sends each readable property to list
 * comparison, a null check, recursion into a nested class, or a plain Equals check. List
 * comparison pairs the elements of the two sides and calls CompareSigMonProperties again on each
 * pair; an element left unpaired is reported with one side set. A path segment uses the element's
 * No for BaseObject or CoreObject elements and the list index for anything else.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer
{
    public class PropertyComparer
    {
        /// <summary>
        /// Name of the property used to pick among same-type elements when Equals finds no match.
        /// </summary>
        private const string LIST_ELEM_IDENTIFIER = "No";
        private const string xPathDelimiter = "/";
        private const string listElemNoXPath = "No=";
        private const string listElemPosXPath = "Pos=";

        /// <summary>
        /// Values are read with GetValue on property1 and property2, so the top-level caller must
        /// pass two non-null owners; nested calls only recurse when both values are present.
        /// </summary>
        public List<SigMonPropertyDifference> CompareSigMonProperties(PropertyInfo[] propertyInfos, object property1, object property2, string xPath)
        {
            var propertyDifferences = new List<SigMonPropertyDifference>();
            // Indexers are skipped: they cannot be read without an index.
            foreach (var propertyInfo in propertyInfos.Where(info => info.GetIndexParameters().Length == 0))
            {
                var propertyXPath = xPath + xPathDelimiter + propertyInfo.Name;

                // The order of checks matters: lists with both sides present first, then nulls,
                // then nested objects. A list that is null on a side is reported by the null
                // branch, and recursion never enters a null side.
                if (PropertyIsList(propertyInfo) && !PropertyOneAndOrTwoIsNull(property1, property2, propertyInfo))
                {
                    var listElementsPropertyDifferences = CompareListProperty(property1, property2, propertyInfo, propertyXPath);
                    propertyDifferences.AddRange(listElementsPropertyDifferences);
                }
                else if (PropertyOneAndOrTwoIsNull(property1, property2, propertyInfo))
                {
                    // Reached when at least one side is null. A difference is reported only when
                    // exactly one side is null, since two nulls are Equals. The difference stores
                    // the owners, not the property values.
                    if (!Equals(propertyInfo.GetValue(property1, null), propertyInfo.GetValue(property2, null)))
                    {
                        var propertyInfoDifference = new SigMonPropertyDifference();
                        propertyInfoDifference.XPath = propertyXPath;
                        propertyInfoDifference.Property1 = property1;
                        propertyInfoDifference.Property2 = property2;
                        propertyInfoDifference.PropertyInfo = propertyInfo;
                        propertyDifferences.Add(propertyInfoDifference);
                    }
                }
                else if (PropertyIsComplex(propertyInfo))
                {
                    // Recursion walks the declared property type, not the runtime type, so members
                    // that exist only on a subclass are not compared.
                    var propertyDifferencesOfChild = CompareSigMonProperties(propertyInfo.PropertyType.GetProperties(),
                        propertyInfo.GetValue(property1, null), propertyInfo.GetValue(property2, null), propertyXPath);
                    propertyDifferences.AddRange(propertyDifferencesOfChild);
                }
                else
                {
                    // Leaf values are compared with static Equals, so boxed numbers such as 5 and
                    // 5 match, while a class without an Equals override matches only its own
                    // instance.
                    var propertyInfoDifference = CompareSimpleProperty(property1, property2, propertyInfo, propertyXPath);
                    if (propertyInfoDifference != null)
                    {
                        propertyDifferences.Add(propertyInfoDifference);
                    }
                }
            }

            return propertyDifferences;
        }

        private SigMonPropertyDifference CompareSimpleProperty(object property1, object property2, PropertyInfo propertyInfo, string xPath)
        {
            SigMonPropertyDifference result = null;

            if (!Equals(propertyInfo.GetValue(property1, null), propertyInfo.GetValue(property2, null)))
            {
                result = new SigMonPropertyDifference
                {
                    PropertyInfo = propertyInfo,
                    XPath = xPath,
                    Property1 = property1,
                    Property2 = property2
                };
            }

            return result;
        }

        private List<SigMonPropertyDifference> CompareListProperty(object property1, object property2, PropertyInfo propertyInfo, string xPath)
        {
            var propertyDifferences = new List<SigMonPropertyDifference>();
            // Both values are non-null here, because CompareSigMonProperties only calls this after
            // the null check fails.
            var enumerable1 = (IEnumerable) propertyInfo.GetValue(property1, null);
            var enumerable2 = (IEnumerable) propertyInfo.GetValue(property2, null);

            // The sequences are copied into lists so they can be searched, indexed and walked more
            // than once.
            var list1 = enumerable1.Cast<object>().ToList();
            var list2 = enumerable2.Cast<object>().ToList();
            var objectsInBothLists = new List<object>();

            foreach (var element1 in list1)
            {
                var xPathWithListElem = CreateXPathWithPossibleNumbering(xPath, element1, list1);

                var element2 = FindMatchInSecondList(list2, element1, objectsInBothLists);
                // A paired element is compared property by property, using the runtime type of the
                // first-side element.
                if (element2 != null)
                {
                    objectsInBothLists.Add(element2);
                    var result = CompareSigMonProperties(element1.GetType().GetProperties(), element1, element2, xPathWithListElem);
                    propertyDifferences.AddRange(result);
                }
                else
                {
                    // For an unpaired first-side element, Property1 holds the element itself and
                    // PropertyInfo holds the list property.
                    var propertyInfoDifference = new SigMonPropertyDifference();
                    propertyInfoDifference.Property1 = element1;
                    propertyInfoDifference.PropertyInfo = propertyInfo;
                    propertyInfoDifference.XPath = xPathWithListElem;
                    propertyDifferences.Add(propertyInfoDifference);
                }
            }

            // Paired elements are told apart by reference, so equal duplicates each count.
            foreach (var element2 in list2.Where(element => !IsPaired(objectsInBothLists, element)))
            {
                // An extra element's path is numbered by its position in the second list, while
                // paired elements are numbered from the first list.
                var xPathWithListElem = CreateXPathWithPossibleNumbering(xPath, element2, list2); 
                var propertyInfoDifference = new SigMonPropertyDifference();
                propertyInfoDifference.XPath = xPathWithListElem;
                propertyInfoDifference.PropertyInfo = propertyInfo;
                propertyInfoDifference.Property2 = element2;
                propertyDifferences.Add(propertyInfoDifference);
            }

            return propertyDifferences;
        }

        private static string CreateXPathWithPossibleNumbering(string xPath, object currentElem, List<object> listWithCurrentElem)
        {
            var result = xPath;
            var baseObject = currentElem as BaseObject;
            var coreObject = currentElem as CoreObject;

            if (baseObject != null)
            {
                // BaseObject is checked before CoreObject; a BaseObject with No 5 under
                // "/Root/Items" gives "/Root/Items/No=5".
                result = result + xPathDelimiter + listElemNoXPath + baseObject.No;
            }
            else if (coreObject != null)
            {
                result = result + xPathDelimiter + listElemNoXPath + coreObject.No;
            }
            else
            {
                // IndexOf finds the first Equals match, so equal duplicates at indices 1 and 3
                // both get "Pos=1".
                result = result + xPathDelimiter + listElemPosXPath + listWithCurrentElem.IndexOf(currentElem);
            }
            return result;
        }

        /// <summary>
        /// Tries an Equals match among the not-yet-paired elements first. Otherwise, for objects,
        /// it picks among not-yet-paired elements of the same runtime type: by matching No if the
        /// type has one, else simply the first. Returns null when nothing fits.
        /// </summary>
        private object FindMatchInSecondList(List<object> actualList, object expected, List<object> inBothLists)
        {
            // Equals is tried first, so value elements and classes that override Equals pair
            // exactly before any fallback.
            var matchedItem = actualList.Find(obj => obj.Equals(expected) && !IsPaired(inBothLists, obj));

            if (matchedItem != null) return matchedItem;

            var matchesWithSameType = actualList.FindAll(obj => obj.GetType() == expected.GetType() && !IsPaired(inBothLists, obj));

            // Values such as numbers, enums or text have no properties to compare, so they pair
            // only by Equals; a changed value is reported as removed and added.
            if (matchesWithSameType.Any() && expected.GetType().IsClass && !(expected is string))
            {
                // Without a No property, the first unpaired element of the same type is taken
                // whatever its content, so list order decides the pairing.
                var noPropertyInfo = expected.GetType().GetProperty(LIST_ELEM_IDENTIFIER);
                if (noPropertyInfo == null)
                {
                    matchedItem = matchesWithSameType.First();
                }
                else
                {
                    var no = noPropertyInfo.GetValue(expected, null);
                    // If no candidate has a No equal to the expected one, Find returns null and
                    // the element is reported as unpaired.
                    matchedItem = matchesWithSameType.Find(elem => elem.GetType().GetProperty(LIST_ELEM_IDENTIFIER).GetValue(elem, null).Equals(no));
                }
            }

            return matchedItem;
        }

        private static bool IsPaired(List<object> inBothLists, object element)
        {
            return inBothLists.Any(paired => ReferenceEquals(paired, element));
        }

        private bool PropertyIsComplex(PropertyInfo propertyInfo)
        {
            // Any class other than string counts as complex. Collections are caught earlier by
            // PropertyIsList whenever both sides are non-null.
            return propertyInfo.PropertyType.IsClass && (typeof(string) != propertyInfo.PropertyType);
        }

        private bool PropertyIsList(PropertyInfo propertyInfo)
        {
            // Any IEnumerable except string goes through list pairing, so arrays are paired
            // element by element too.
            return typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType) && (typeof(string) != propertyInfo.PropertyType);
        }

        private bool PropertyOneAndOrTwoIsNull(object property1, object property2, PropertyInfo propertyInfo)
        {
            // Reads both values on each call; CompareSigMonProperties may evaluate it twice for a
            // single property.
            return propertyInfo.GetValue(property1, null) == null || propertyInfo.GetValue(property2, null) == null;
        }

    }
}
