/*
 * Turns an XPath into the path shown to users, used by the difference classes.
 */
namespace SigMonPropertyComparer
{
    public interface IGuiPathBuilder
    {
        string Build(string xPath);
    }
}
