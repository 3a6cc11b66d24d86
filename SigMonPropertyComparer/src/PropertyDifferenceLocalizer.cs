/*
 * Builds the display value for each side of a property difference between two objects. Callers
 * pass the object that owns the property on each side, either of which may be null, along with its
 * reflected PropertyInfo. The two public Localize methods test cases in a fixed order: enum
 * resource text (with a channel number for SigHeadCh), then added or removed, then OCIT color
 * codes, then booleans, then the plain value, with RefNo and FlagNumber given special formats. The
 * first side shows only a removed-or-added marker, while the second side spells out "New: x" or
 * "Removed: x" with formatted list items. References are resolved through ObjectReference and
 * shown by the target's No and Name where it has them.
 */
using com.telririo.datamodel.ger.controller;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;
using SigMonPropertyComparer.Properties;

namespace SigMonPropertyComparer
{
    public class PropertyDifferenceLocalizer
    {
        /// <summary>
        /// Property names whose values are lists of color codes; they appear in both sets below.
        /// </summary>
        private const string TRANSITION_COLOR_LIST = "TransitioncolorList";
        private const string ADDITIONAL_COLOR_LIST = "AdditionalcolorList";

        /// <summary>
        /// List-valued color properties; FormatListItem converts each item of these lists straight
        /// from a color code.
        /// </summary>
        private static readonly HashSet<string> COLORS_DEFINED_AS_LISTS = new HashSet<string>
        {
            TRANSITION_COLOR_LIST,
            ADDITIONAL_COLOR_LIST
        };

        /// <summary>
        /// Properties are matched by name only, not by type, and their values are shown as OCIT
        /// color names.
        /// </summary>
        private static readonly HashSet<string> COLOR_PROPERTIES = new HashSet<string>
        {
            "AllAmber",
            "AllRed",
            "Flashing",
            "SpecialOffFlashing",
            "DarkSignal",
            "AllAmberFlashing",
            "ActDeactColorsAllowed",
            "Standard",
            "SignalIndication",
            "BaseSignalIndication",
            "Alternatively",
            "Green",
            TRANSITION_COLOR_LIST,
            ADDITIONAL_COLOR_LIST
        };

        /// <summary>
        /// Returns the display value for the first side. The arguments are the owning objects, not
        /// the values. A null propertyInfo yields null.
        /// </summary>
        public object LocalizeFirstPropertyValue(object firstProperty, object secondProperty, PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                return null;
            }

            // An item missing on this side falls through to the removed/added marker below.
            if (PropertyIsEnum(propertyInfo) && firstProperty != null)
            {
                // The enum's ToString member name is the key into EnumResources. If there is no
                // entry, the value falls through to the checks below.
                object propertyValue = propertyInfo.GetValue(firstProperty, null);
                string resourceText = EnumResources.ResourceManager.GetString(propertyValue.ToString());
                if (resourceText != null)
                {
                    // SigHeadCh is the only enum that gets the owner's channel number added.
                    if (IsChannelAssignmentHead(propertyInfo))
                    {
                        return GetResultMessageForChannelAssignmentHead(resourceText, propertyValue, firstProperty);
                    }
                    return resourceText;
                }
            }
            // For list-typed properties, a missing owner on exactly one side means a list item
            // exists only on one side.
            if (PropertyIsList(propertyInfo))
            {
                if ((firstProperty != null && secondProperty == null) || (firstProperty == null && secondProperty != null))
                {
                    return Resources.SigMonPropertyDifference_Value_RemovedOrAdded;
                }
            }

            // This also covers owners present on both sides with exactly one null value. For
            // example, a first value of 5 and a second of null gives the marker.
            if (PropertyIsAddedOrRemoved(firstProperty, secondProperty, propertyInfo))
            {
                return Resources.SigMonPropertyDifference_Value_RemovedOrAdded;
            }

            // Color names are checked before booleans so that named color properties are never
            // shown as True or False.
            if (PropertyIsColorCode(propertyInfo))
            {
                return GetColorCode(propertyInfo, firstProperty);
            }

            if (PropertyIsBoolean(propertyInfo))
            {
                return GetBooleanPropertyText(propertyInfo, firstProperty);
            }

            return GetPropertyValueText(firstProperty, propertyInfo);
        }

        /// <summary>
        /// Returns the display value for the second side. Unlike the first side, an added or
        /// removed entry shows its value after a New or Removed label.
        /// </summary>
        public object LocalizeSecondPropertyValue(object firstProperty, object secondProperty, PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                return null;
            }

            // An item missing on this side falls through to the "New: x" or "Removed: x" text below.
            if (PropertyIsEnum(propertyInfo) && secondProperty != null)
            {
                object propertyValue = propertyInfo.GetValue(secondProperty, null);
                string resourceText = EnumResources.ResourceManager.GetString(propertyValue.ToString());
                if (resourceText != null)
                {
                    if (IsChannelAssignmentHead(propertyInfo))
                    {
                        return GetResultMessageForChannelAssignmentHead(resourceText, propertyValue, secondProperty);
                    }

                    return resourceText;
                }
            }

            // Null here means both sides exist and both values are non-null, so formatting goes on
            // below.
            object addedOrRemovedPropertyText = FormatAddedOrRemovedProperty(firstProperty, secondProperty, propertyInfo);
            if (addedOrRemovedPropertyText != null)
            {
                return addedOrRemovedPropertyText;
            }

            if (PropertyIsColorCode(propertyInfo))
            {
                return GetColorCode(propertyInfo, secondProperty);
            }

            if (PropertyIsBoolean(propertyInfo))
            {
                return GetBooleanPropertyText(propertyInfo, secondProperty);
            }

            return GetPropertyValueText(secondProperty, propertyInfo);
        }

        /// <summary>
        /// Reads the value from the owner and reformats only RefNo and FlagNumber, chosen by name.
        /// Any other value, including null, is returned unchanged.
        /// </summary>
        private static object GetPropertyValueText(object property, PropertyInfo propertyInfo)
        {
            object value = propertyInfo.GetValue(property, null);

            switch (propertyInfo.Name)
            {
                case "RefNo":
                    // For RefNo the owner itself is passed so that it can be resolved as an
                    // ObjectReference.
                    return FormatReferenceNumber(property, value);
                case "FlagNumber":
                    return FormatFlagNumber(value);
            }
            return value;
        }

        /// <summary>
        /// Hides a flag number of zero. For example, 0 gives an empty string, 7 is returned
        /// unchanged, and a value that does not parse as a byte, such as 300, is also returned
        /// unchanged. Null also gives an empty string.
        /// </summary>
        private static object FormatFlagNumber(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (!byte.TryParse(value.ToString(), out byte flagNumber))
            {
                return value;
            }

            if (flagNumber != 0)
            {
                return value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Shows the referenced dataset as its number and name. It falls back to "Ref. (value)"
        /// when the owner is not an ObjectReference, the target cannot be resolved, or the target
        /// has neither a No nor a Name property.
        /// </summary>
        private static string FormatReferenceNumber(object property, object value)
        {
            ObjectReference objectReference = property as ObjectReference;
            if (objectReference == null)
            {
                return GetDefaultValueReferenceMessage(value);
            }

            object refDataset;
            // A NullReferenceException thrown by Resolve is treated the same as an unresolved
            // reference.
            try
            {
                refDataset = objectReference.Resolve();
            }
            catch (NullReferenceException)
            {
                refDataset = null;
            }

            if (refDataset == null)
            {
                return GetDefaultValueReferenceMessage(value);
            }

            // The properties are looked up on the runtime type of the target, so any dataset type
            // that has No and/or Name can be shown.
            PropertyInfo noProperty = refDataset.GetType().GetProperty("No");
            PropertyInfo nameProperty = refDataset.GetType().GetProperty("Name");

            if (noProperty == null && nameProperty == null)
            {
                return GetDefaultValueReferenceMessage(value);
            }

            if (noProperty != null && nameProperty != null)
            {
                // For example, No 3 and Name "A" give the Nr label followed by 3, a comma, then
                // the Name label and "A".
                return $"{GetNoValueMessage(noProperty.GetValue(refDataset, null))}, {GetNameValueMessage(nameProperty.GetValue(refDataset, null))}";
            }

            if (noProperty != null)
            {
                return GetNoValueMessage(noProperty.GetValue(refDataset, null));
            }

            return GetNameValueMessage(nameProperty.GetValue(refDataset, null));
        }

        /// <summary>
        /// Returns true when exactly one owner is null, or when both owners exist and exactly one
        /// property value is null.
        /// </summary>
        private static bool PropertyIsAddedOrRemoved(object firstProperty, object secondProperty, PropertyInfo propertyInfo)
        {
            if (firstProperty != null && secondProperty == null)
            {
                return true;
            }

            if (firstProperty == null && secondProperty != null)
            {
                return true;
            }

            // Reached only when both owners are non-null or both are null.
            if (propertyInfo.GetValue(firstProperty, null) != null && propertyInfo.GetValue(secondProperty, null) == null)
            {
                return true;
            }

            if (propertyInfo.GetValue(firstProperty, null) == null && propertyInfo.GetValue(secondProperty, null) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the New or Removed text for the second side, or returns null when nothing was
        /// added or removed. For list properties the owner is the list item itself, so that item is
        /// formatted. For other properties the raw value is used when an owner is missing, and
        /// GetPropertyText is used when only a value is missing.
        /// </summary>
        private object FormatAddedOrRemovedProperty(object firstProperty, object secondProperty, PropertyInfo propertyInfo)
        {
            if (PropertyIsList(propertyInfo))
            {
                if (firstProperty == null && secondProperty != null)
                {
                    // The doubled braces leave a literal {0} after interpolation, so string.Format
                    // can still fill it with the formatted item.
                    return string.Format($"{Resources.SigMonPropertyDifference_Value2_New}: {{0}}", FormatListItem(secondProperty, propertyInfo));
                }
                if (firstProperty != null && secondProperty == null)
                {
                    return string.Format($"{Resources.SigMonPropertyDifference_Value1_Removed}: {{0}}", FormatListItem(firstProperty, propertyInfo));
                }
            }

            // Non-list properties, or list properties that did not match above.
            if (firstProperty == null && secondProperty != null)
            {
                return string.Format($"{Resources.SigMonPropertyDifference_Value2_New}: {{0}}", propertyInfo.GetValue(secondProperty, null));
            }

            if (firstProperty != null && secondProperty == null)
            {
                return string.Format($"{Resources.SigMonPropertyDifference_Value1_Removed}: {{0}}", propertyInfo.GetValue(firstProperty, null));
            }

            // Both owners are present here, so reading both values is possible.
            if (propertyInfo.GetValue(firstProperty, null) == null && propertyInfo.GetValue(secondProperty, null) != null)
            {
                return string.Format($"{Resources.SigMonPropertyDifference_Value2_New}: {{0}}", GetPropertyText(propertyInfo, secondProperty));
            }

            if (propertyInfo.GetValue(firstProperty, null) != null && propertyInfo.GetValue(secondProperty, null) == null)
            {
                return string.Format($"{Resources.SigMonPropertyDifference_Value1_Removed}: {{0}}", GetPropertyText(propertyInfo, firstProperty));
            }
            return null;
        }

        /// <summary>
        /// SiMonGenData always shows a fixed resource text whatever its value. An ObjectReference
        /// value is shown through FormatReferenceNumber with its RefNo as the fallback. Callers in
        /// this class pass an owner whose value is non-null, which GetType needs.
        /// </summary>
        public object GetPropertyText(PropertyInfo propertyInfo, object property)
        {
            if (propertyInfo.Name == "SiMonGenData")
            {
                return Resources.Selection_of_IT_matrix;
            }

            object propertyValue = propertyInfo.GetValue(property, null);

            // The type is matched by its name, not by type identity.
            if (propertyValue.GetType().Name == "ObjectReference")
            {
                // RefNo is read through reflection on the reference's runtime type.
                object refNo = propertyValue.GetType().GetProperty("RefNo").GetValue(propertyValue);
                return FormatReferenceNumber(propertyValue, refNo);
            }
            return propertyValue;
        }

        /// <summary>
        /// Formats one list item by trying, in order: Value merged with LampAlarm, Value alone, a
        /// color-list code, No and Name, then ColorSequence. If none of these apply, the item is
        /// returned as it is.
        /// </summary>
        private static object FormatListItem(object listItem, PropertyInfo propertyInfo)
        {
            PropertyInfo valuePropertyInfo = listItem.GetType().GetProperty("Value");
            string mergedLampMonitoringText = MergeLampAlarmWithDeactivationForLampMonitoring(listItem, valuePropertyInfo);
            if (mergedLampMonitoringText != null)
            {
                return mergedLampMonitoringText;
            }

            if (valuePropertyInfo != null)
            {
                return FormatListItemValue(valuePropertyInfo, listItem);
            }

            // Items of color lists are raw codes, so the item itself is converted to a color name.
            if (PropertyIsColorList(propertyInfo))
            {
                return GetColorCodeForColorList(listItem);
            }

            // Items with a No property are shown like resolved references, with the name added
            // when the item has one.
            PropertyInfo noPropertyInfo = listItem.GetType().GetProperty("No");
            if (noPropertyInfo != null)
            {
                PropertyInfo namePropertyInfo = listItem.GetType().GetProperty("Name");
                if (namePropertyInfo != null)
                {
                    return $"{GetNoValueMessage(noPropertyInfo.GetValue(listItem, null))}, {GetNameValueMessage(namePropertyInfo.GetValue(listItem, null))}";
                }
                return GetNoValueMessage(noPropertyInfo.GetValue(listItem, null));
            }
            if (listItem is ColorSequence sequenceColorItem)
            {
                return GetColorSequence(sequenceColorItem);
            }

            return listItem;
        }

        /// <summary>
        /// When an item has both Value and LampAlarm, each is looked up in EnumResources and the
        /// two texts are joined with ", ". A missing entry becomes an empty part, because string
        /// concatenation treats null as empty. Otherwise it returns null so the caller tries the
        /// next format.
        /// </summary>
        private static string MergeLampAlarmWithDeactivationForLampMonitoring(object listItem, PropertyInfo primaryPropertyInfo)
        {
            PropertyInfo lampAlarmPropertyInfo = listItem.GetType().GetProperty("LampAlarm");
            if (primaryPropertyInfo != null && lampAlarmPropertyInfo != null)
            {
                string primaryResourceText = EnumResources.ResourceManager.GetString(primaryPropertyInfo.GetValue(listItem, null).ToString());
                string alarmResourceText = EnumResources.ResourceManager.GetString(lampAlarmPropertyInfo.GetValue(listItem, null).ToString());
                return primaryResourceText + ", " + alarmResourceText;
            }
            return null;
        }

        /// <summary>
        /// Enum values use resource text when an entry exists, and booleans use True/False text. A
        /// list-typed Value returns the whole item rather than the list.
        /// </summary>
        private static object FormatListItemValue(PropertyInfo valuePropertyInfo, object listItem)
        {
            if (valuePropertyInfo.PropertyType.IsEnum)
            {
                string resourceText = EnumResources.ResourceManager.GetString(valuePropertyInfo.GetValue(listItem, null).ToString());
                if (resourceText != null)
                {
                    return resourceText;
                }
            }

            if (PropertyIsBoolean(valuePropertyInfo))
            {
                return GetBooleanPropertyText(valuePropertyInfo, listItem);
            }

            if (PropertyIsList(valuePropertyInfo))
            {
                return listItem;
            }

            return valuePropertyInfo.GetValue(listItem, null);
        }

        /// <summary>
        /// Maps a bool or bool? value to the localized True or False text.
        /// </summary>
        private static string GetBooleanPropertyText(PropertyInfo propertyInfo, object property)
        {
            if (GetPropertyValue<bool>(propertyInfo, property))
            {
                return Resources.SigMonPropertyDifference_True;
            }
            return Resources.SigMonPropertyDifference_Value2_False;
        }

        /// <summary>
        /// Unboxes the reflected value to T; the value's runtime type must match T.
        /// </summary>
        private static T GetPropertyValue<T>(PropertyInfo propertyInfo, object property)
        {
            return (T)propertyInfo.GetValue(property, null);
        }

        /// <summary>
        /// The value is converted with Convert.ToByte, so codes must lie in 0 to 255 or the
        /// conversion throws.
        /// </summary>
        private static string GetColorCode(PropertyInfo propertyInfo, object property)
        {
            return GetOcitColorFromCode(Convert.ToByte(propertyInfo.GetValue(property, null)));
        }

        private static string GetColorCodeForColorList(object property)
        {
            return GetOcitColorFromCode(Convert.ToByte(property));
        }

        /// <summary>
        /// Shows the base color and the default follow-up color, and adds the alternative follow-up
        /// color only when Alternatively has a value.
        /// </summary>
        private static string GetColorSequence(ColorSequence colorSequence)
        {
            if (colorSequence == null)
            {
                return Resources.Unknown;
            }

            if (colorSequence.Alternatively.HasValue)
            {
                return string.Format(Resources.Basic_color__0__default_follow_up_color__1__alternative_follow_up_color__2__, GetOcitColorFromCode(colorSequence.BaseSignalIndication), GetOcitColorFromCode(colorSequence.Standard), GetOcitColorFromCode(colorSequence.Alternatively.Value));
            }

            return string.Format(Resources.Basic_color__0__default_follow_up_color__1__, GetOcitColorFromCode(colorSequence.BaseSignalIndication), GetOcitColorFromCode(colorSequence.Standard));
        }

        private static string GetOcitColorFromCode(int ocitColorCode)
        {
            return OcitColorFromCodeResolver.GetOcitColorFromCode(ocitColorCode);
        }

        private static bool PropertyIsEnum(PropertyInfo propertyInfo)
        {
            return propertyInfo.PropertyType.IsEnum;
        }

        /// <summary>
        /// String is excluded because it implements IEnumerable but is a scalar here.
        /// </summary>
        private static bool PropertyIsList(PropertyInfo propertyInfo)
        {
            return typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType) && typeof(string) != propertyInfo.PropertyType;
        }

        private static bool PropertyIsColorCode(PropertyInfo propertyInfo)
        {
            return COLOR_PROPERTIES.Contains(propertyInfo.Name);
        }

        private static bool PropertyIsColorList(PropertyInfo propertyInfo)
        {
            return COLORS_DEFINED_AS_LISTS.Contains(propertyInfo.Name);
        }

        /// <summary>
        /// Accepts both bool and Nullable&lt;bool&gt;.
        /// </summary>
        private static bool PropertyIsBoolean(PropertyInfo propertyInfo)
        {
            return Nullable.GetUnderlyingType(propertyInfo.PropertyType) == typeof(bool) || propertyInfo.PropertyType == typeof(bool);
        }

        private static string GetDefaultValueReferenceMessage(object value)
        {
            // For example, a value of 12 gives "Ref. (12)".
            return string.Format("Ref. ({0})", value);
        }

        private static string GetNoValueMessage(object value)
        {
            return string.Format("{0} {1}", Resources.SigMonPropertyDifference_Nr, value);
        }

        private static string GetNameValueMessage(object value)
        {
            return string.Format("{0}: {1}", Resources.SigMonPropertyDifference_Name, value);
        }

        private static bool IsChannelAssignmentHead(PropertyInfo propertyInfo)
        {
            // This is an exact, case-sensitive name match.
            return propertyInfo.Name.Equals("SigHeadCh");
        }

        /// <summary>
        /// Adds the owner's channel number to the enum text only when the owner is a ChannelProp
        /// with a Channelnumber and the enum value is a non-zero SigHeadChannel. Empty enum text
        /// gives an empty string.
        /// </summary>
        private static string GetResultMessageForChannelAssignmentHead(string enumText, object enumValue, object property)
        {
            ChannelProp channelProp = property as ChannelProp;
            if (string.IsNullOrEmpty(enumText))
            {
                return string.Empty;
            }
            if (channelProp?.Channelnumber == null)
            {
                return enumText;
            }
            // Starts at zero, so a value that is not a SigHeadChannel is treated like zero and
            // keeps the plain text.
            SigHeadChannel headChannelEnum = 0;
            if (enumValue is SigHeadChannel)
            {
                headChannelEnum = (SigHeadChannel)enumValue;
            }
            if (headChannelEnum == 0)
            {
                return enumText;
            }

            // For example, enum text T and channel 4 give "T, " followed by the ChannelNr label
            // and 4.
            return string.Format("{0}, {1} {2}", enumText, Resources.ChannelNr, channelProp.Channelnumber);
        }
    }
}
