/*
 * Models a value that changed: both the original and new values are kept, and each side is
 * localized separately through the inherited GetLocalizedValue, with no extra label.
 */
namespace SigMonPropertyComparer
{
    public abstract class ChangedSemanticDifference<T> : SemanticDifferenceBase<T>
    {
        private readonly T _originalValue;
        private readonly T _changedValue;

        /// <summary>
        /// Side one maps to the original value and side two to the changed one.
        /// </summary>
        public override object LocalizedValue1 => GetLocalizedValue(_originalValue);

        public override object LocalizedValue2 => GetLocalizedValue(_changedValue);

        protected ChangedSemanticDifference(
            T originalValue,
            T changedValue,
            IGuiPathBuilder guiPathBuilder
            )
            : base(guiPathBuilder)
        {
            _originalValue = originalValue;
            _changedValue = changedValue;
        }

    }
}
