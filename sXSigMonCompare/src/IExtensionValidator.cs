namespace sXSigMonCompare
{
    /// <summary>
    /// Interface to check if a file has a valid extension.
    /// </summary>
    internal interface IExtensionValidator
    {
        /// <summary>
        /// Determines whether the specified extension is valid.
        /// </summary>
        /// <param name="extension">The file extension.</param>
        /// <returns><c>True</c> if the extension is valid.</returns>
        bool ExtensionIsValid(string extension);
    }
}
