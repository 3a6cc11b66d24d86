/*
 * Reads the compared property from Property1 and Property2 through reflection. It returns the
 * values as strings and leaves localization and the GUI path to helper objects that each instance
 * creates for itself.
 */
using System;

namespace SigMonPropertyComparer
{
    public class SigMonPropertyDifference : SigMonDifferenceBase
    {
        private readonly PropertyDifferenceLocalizer _differenceLocalizer = new PropertyDifferenceLocalizer();
        private readonly IGuiPathBuilder _guiPathBuilder = new GuiPathBuilder(new XPathFormatter());

        public override string GuiPath => _guiPathBuilder.Build(XPath);

        public override string XPath { get; set; }

        /// <summary>
        /// The overrides only have getters and compute the value on each read, so the protected
        /// setters of the base class are not used here.
        /// </summary>
        public override object Value1 => GetOriginalPropertyValue();
        public override object Value2 => GetChangedPropertyValue();

        /// <summary>
        /// The localizer receives both objects and the PropertyInfo for each side, so it can take
        /// the other side into account when it formats a value.
        /// </summary>
        public override object LocalizedValue1 => _differenceLocalizer.LocalizeFirstPropertyValue(Property1, Property2, PropertyInfo);
        public override object LocalizedValue2 => _differenceLocalizer.LocalizeSecondPropertyValue(Property1, Property2, PropertyInfo);

        public object GetOriginalPropertyValue()
        {
            return GetPropertyValue(Property1);
        }

        public object GetChangedPropertyValue()
        {
            return GetPropertyValue(Property2);
        }

        /// <summary>
        /// Returns the property value as a string rather than the raw object. It returns null when
        /// the owner object or PropertyInfo is null, and also when reading the value throws.
        /// </summary>
        private object GetPropertyValue(object property)
        {
            try
            {
                if (property != null && PropertyInfo != null)
                {
                    object val = PropertyInfo.GetValue(property, null);
                    // If the property value itself is null, calling ToString throws
                    // NullReferenceException. The catch below turns that into null, so a null
                    // value and a failed read give the same result.
                    return val.ToString();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
