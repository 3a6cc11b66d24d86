namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.Differences
{
    /// <summary>
    /// Represents a colour code that exists only in the original version. It keeps that code in
    /// Value1 and the XPath, with no Value2.
    /// </summary>
    class DeletedAdditionalColorDifference : DeletedSemanticDifference<int?>
    {
        public sealed override string XPath { get; set; }
        public sealed override object Value1 { get; protected set; }

        public DeletedAdditionalColorDifference(int? originalValue, string xpath, IGuiPathBuilder guiPathBuilder)
            : base(originalValue, guiPathBuilder)
        {
            XPath = xpath;
            Value1 = originalValue;
        }

        /// <summary>
        /// The removed code is shown as text through OcitColorFromCodeResolver.
        /// </summary>
        protected override string GetLocalizedValue(int? value)
        {
            return OcitColorFromCodeResolver.GetOcitColorFromCode(value);
        }
    }
}
