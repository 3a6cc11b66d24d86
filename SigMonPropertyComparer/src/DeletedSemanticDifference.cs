/*
 * Models a removed value: LocalizedValue1 is always null, and LocalizedValue2 shows the stored
 * original value after a localized removal label and a colon.
 */
using SigMonPropertyComparer.Properties;

namespace SigMonPropertyComparer
{
	public abstract class DeletedSemanticDifference<T> : SemanticDifferenceBase<T>
	{
		private readonly T _originalValue;

		public override object LocalizedValue1 => null;

		/// <summary>
		/// Formatted anew on each read, through the inherited GetLocalizedValue.
		/// </summary>
		public override object LocalizedValue2 => GetLocalizedDeletedValue(_originalValue);

		protected DeletedSemanticDifference(T originalValue, IGuiPathBuilder guiPathBuilder)
			: base(guiPathBuilder)
		{
			_originalValue = originalValue;
		}

		private string GetLocalizedDeletedValue(T value)
		{
			return string.Format(Resources.SigMonPropertyDifference_Value1_Removed + ": {0}", GetLocalizedValue(value));
		}
	}
}
