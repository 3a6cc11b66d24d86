/*
 * Models an added value: the first side is always null, and the second localizes the stored value
 * through the base class and prefixes it with a resource label.
 */
using System.Diagnostics.CodeAnalysis;

namespace SigMonPropertyComparer
{
    public abstract class AddedSemanticDifference<T> : SemanticDifferenceBase<T> 
    {
        private readonly T _changedValue;

        public override object LocalizedValue1 => null;

        public override object LocalizedValue2 => GetLocalizedAddedValue(_changedValue);

        protected AddedSemanticDifference(
            T changedValue, 
            IGuiPathBuilder guiPathBuilder)
            : base(guiPathBuilder)
        {
            _changedValue = changedValue;
        }

        private string GetLocalizedAddedValue(T value)
        {
            var localizedValue = GetLocalizedValue(value);

            // Formats as the resource label, a colon and a space, then the localized value.
            return $"{Properties.Resources.SigMonPropertyDifference_Value2_New}: {localizedValue}";
        }
    }
}
