/*
 * Lets callers override a difference's original and changed values; each falls back to the base
 * value while its override is unset.
 */
namespace SigMonPropertyComparer
{
    public class ControllerTypeDifference : SigMonPropertyDifference
    {
        /// <summary>
        /// Empty strings also fall back here, whereas Value1 and Value2 fall back only on null.
        /// </summary>
        public override object LocalizedValue1 => string.IsNullOrEmpty(LocalizedOriginalValue) ? base.LocalizedValue1 : LocalizedOriginalValue;

        public override object LocalizedValue2 => string.IsNullOrEmpty(LocalizedChangedValue) ? base.LocalizedValue2 : LocalizedChangedValue;

        public override object Value1 => OriginalValue ?? base.Value1;

        public override object Value2 => ChangedValue ?? base.Value2;

        public string LocalizedOriginalValue { get; set; }

        public string LocalizedChangedValue { get; set; }

        public object OriginalValue { get; set; }

        public object ChangedValue { get; set; }
    }
}
