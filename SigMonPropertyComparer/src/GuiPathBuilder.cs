/*
 * Turns an XPath into a display path: a key derived from the XPath selects a translated resource
 * template, and the formatter inserts identifiers from the XPath into it.
 */
using System.ComponentModel.Design;
using SigMonPropertyComparer.Properties;

namespace SigMonPropertyComparer
{
    public class GuiPathBuilder : IGuiPathBuilder
    {
        private readonly XPathFormatter formatter;

        public GuiPathBuilder(XPathFormatter formatter)
        {
            this.formatter = formatter;
        }

        public string Build(string xPath)
        {
            string modelPathKey = formatter.BuildResourceKeyFromXPath(xPath);
            string translatableModelPath = ModelPathResources.ResourceManager.GetString(modelPathKey);
            // Without a resource for the key, the raw XPath is returned unchanged.
            if (translatableModelPath == null)
            {
                return xPath;
            }
            return formatter.FormatIdentifiersInTranslation(translatableModelPath, xPath);
        }
    }
}
