/*
 * Represents a colour code that exists only in the changed version. It stores the XPath, puts the
 * new code in Value2 and shows it through OcitColorFromCodeResolver.
 */
namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.Differences
{
    class AddedAdditionalColorDifference : AddedSemanticDifference<int?>
    {
        public sealed override string XPath { get; set; }
        public sealed override object Value2 { get; protected set; }

        public AddedAdditionalColorDifference(int? changedValue, string xpath, IGuiPathBuilder guiPathBuilder) : base(changedValue, guiPathBuilder)
        {
            XPath = xpath;
            Value2 = changedValue;
        }

        /// <summary>
        /// Shows the nullable colour code as text through OcitColorFromCodeResolver.
        /// </summary>
        protected override string GetLocalizedValue(int? value)
        {
            return OcitColorFromCodeResolver.GetOcitColorFromCode(value);
        }
    }
}
