namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.Differences
{
    /// <summary>
    /// Represents a colour code present in both versions. It keeps the original code in Value1 and
    /// the changed code in Value2, together with the XPath.
    /// </summary>
    class ChangedAdditionalColorDifference : ChangedSemanticDifference<int?>
    {
        public sealed override string XPath { get; set; }
        public sealed override object Value1 { get; protected set; }
        public sealed override object Value2 { get; protected set; }

        public ChangedAdditionalColorDifference(int? originalValue, int? changedValue, string xpath, IGuiPathBuilder guiPathBuilder) : base(originalValue, changedValue, guiPathBuilder)
        {
            XPath = xpath;
            Value1 = originalValue;
            Value2 = changedValue;
        }

        /// <summary>
        /// Each side is turned into text separately through OcitColorFromCodeResolver.
        /// </summary>
        protected override string GetLocalizedValue(int? value)
        {
            return OcitColorFromCodeResolver.GetOcitColorFromCode(value);
        }
    }
}
