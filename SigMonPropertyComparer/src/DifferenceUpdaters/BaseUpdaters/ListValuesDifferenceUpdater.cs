/*
 * Expands a difference for a whole added or deleted list element of type T into one difference per
 * property, measured against configured default values. ShouldBeUpdated accepts a difference only
 * when exactly one side is null and the other is exactly of type T. UpdateDifference then removes
 * that difference from the shared list and appends a new difference for each mapped property whose
 * value differs from its default. Each new difference carries two fresh T instances that hold only
 * that property, and its XPath is the element path followed by the property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters
{
    public abstract class ListValuesDifferenceUpdater<T> : DifferenceUpdater where T : class
    {
        /// <summary>
        /// Caches the Type.GetProperties result for each type so that later lookups reuse it.
        /// </summary>
        private readonly Dictionary<Type, PropertyInfo[]> typeProperties = new Dictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// Each key is a lambda selecting a property of T, and its value is the default used for
        /// the side where the element is absent. Keys are resolved to names through
        /// PropertyNameStaticAccessor.
        /// </summary>
        protected abstract Dictionary<Expression<Func<T, object>>, object> PropertiesToDefaultValuesMapping { get; }

        public override bool ShouldBeUpdated(SigMonPropertyDifference difference)
        {
            //added element
            if (ElementWasAdded(difference))
            {
                // The types are compared exactly, so an instance of a subclass of T does not
                // qualify.
                return difference.Property2.GetType() == typeof(T);
            }

            //deleted element
            if (ElementWasDeleted(difference))
            {
                return difference.Property1.GetType() == typeof(T);
            }

            return false;
        }

        public override void UpdateDifference(SigMonPropertyDifference difference, List<SigMonPropertyDifference> adjustedAllDifferences)
        {
            // The caller's list is changed in place: the whole-element difference is removed and
            // replaced by the property differences added below.
            adjustedAllDifferences.Remove(difference);
            T originalElement = difference.Property1 as T;
            T changedElement = difference.Property2 as T;

            if (ElementWasAdded(difference))
            {
                foreach (var propertyValuePair in PropertiesToDefaultValuesMapping)
                {
                    //get default value
                    PropertyInfo propertyInfo = GetPropertyInfo(typeof(T), GetPropertyName(propertyValuePair.Key));
                    object actualValue = propertyInfo.GetValue(changedElement);
                    object defaultValue = propertyValuePair.Value;
                    
                    //create a difference with value = default
                    if (ShouldCreateDifference(actualValue, defaultValue))
                    {
                        // For an added element, the default stands for the original side and the
                        // actual value for the changed side.
                        adjustedAllDifferences.Add(CreatePropertyDifference(difference.XPath, propertyInfo, defaultValue, actualValue));
                    }
                }
            }
            else if (ElementWasDeleted(difference))
            {
                foreach (var propertyValuePair in PropertiesToDefaultValuesMapping)
                {
                    //get default value
                    PropertyInfo propertyInfo = GetPropertyInfo(typeof(T), GetPropertyName(propertyValuePair.Key));
                    object actualValue = propertyInfo.GetValue(originalElement);
                    object defaultValue = propertyValuePair.Value;

                    //create a difference with value = default
                    if (ShouldCreateDifference(actualValue, defaultValue))
                    {
                        // For a deleted element, the sides are reversed: the actual value is the
                        // original and the default is the changed value.
                        adjustedAllDifferences.Add(CreatePropertyDifference(difference.XPath, propertyInfo, actualValue, defaultValue));
                    }
                }
            }
            else
            {
                // Reached when both sides are null or both are non-null.
                throw new InvalidComparisonException(GetType(), difference);
            }
        }

        private static bool ElementWasAdded(SigMonPropertyDifference difference) 
            => difference.Property1 == null && difference.Property2 != null;

        private static bool ElementWasDeleted(SigMonPropertyDifference difference)
            => difference.Property1 != null && difference.Property2 == null;

        /// <summary>
        /// A null actual value against a non-null default gives no difference, while a non-null
        /// value against a null default does. For example, actual 5 with default 0 creates a
        /// difference, and actual null with default 0 does not.
        /// </summary>
        private static bool ShouldCreateDifference(object actualValue, object defaultValue)
        {
            //no actual value -> no difference
            if (actualValue == null && defaultValue != null)
            {
                return false;
            }

            //should not create difference, do nothing
            if (object.Equals(actualValue, defaultValue))
            {
                return false;
            }

            return true;
        }

        private SigMonPropertyDifference CreatePropertyDifference(string propertyPath, PropertyInfo propertyInfo, object property1Value, object property2Value)
        {
            return new SigMonPropertyDifference
            {
                Property1 = CreateNewElement(propertyInfo, property1Value),
                Property2 = CreateNewElement(propertyInfo, property2Value),
                PropertyInfo = propertyInfo,
                XPath = $"{propertyPath}/{propertyInfo.Name}"
            };
        }

        /// <summary>
        /// Needs a public parameterless constructor on T; all properties except the one set here
        /// keep the values the constructor gives them.
        /// </summary>
        private static T CreateNewElement(PropertyInfo propertyInfo, object propertyValue)
        {
            T element = Activator.CreateInstance<T>();
            propertyInfo.SetValue(element, propertyValue);
            return element;
        }

        /// <summary>
        /// Matches the name without regard to case and throws, rather than returning null, when no
        /// property matches.
        /// </summary>
        public PropertyInfo GetPropertyInfo(Type type, string propertyName)
        {
            if (!typeProperties.TryGetValue(type, out PropertyInfo[] propertyInfos))
            {
                propertyInfos = type.GetProperties();
                typeProperties.Add(type, propertyInfos);
            }

            PropertyInfo result = propertyInfos.FirstOrDefault(prop => prop.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase));

            if (result == null)
            {
                throw new Exception($"On type {type.Name} is not property with name {propertyName}");
            }

            return result;
        }

        private static string GetPropertyName(Expression<Func<T, object>> propertyRefExpr)
        {
            return PropertyNameStaticAccessor.GetPropertyName(propertyRefExpr);
        }
    }
}
