namespace SigMonPropertyComparer
{
    /// <summary>
    /// Base class for structured properties, so they
    /// don't need to be parsed in reports.
    /// </summary>
    public abstract class SemanticDifferenceBase<T> : SigMonDifferenceBase
    {
        protected readonly IGuiPathBuilder _guiPathBuilder;

        /// <summary>
        /// Each subclass turns its typed value into display text.
        /// </summary>
        protected abstract string GetLocalizedValue(T value);

        /// <summary>
        /// Rebuilt from XPath on every read, so it follows later changes to XPath.
        /// </summary>
        public override string GuiPath => _guiPathBuilder.Build(XPath);

        protected SemanticDifferenceBase(IGuiPathBuilder guiPathBuilder)
        {
            _guiPathBuilder = guiPathBuilder;
        }
    }
}
