using System.IO;
using Telririo.Framework.Files;
using Telririo.Serializer.Sx;
using Telririo.Shared.Files.Types.SxFiles;
using System.Xml.Linq;
using Telririo.Common.ExceptionHandling;
using com.telririo.datamodel.ger.controller;

namespace sXSigMonCompare;

/// <summary>
/// Reads index10 or sxa files and gives access to their HLC base content.
/// </summary>
public class FileHandler
{
    /// <summary>
    /// Gets the original <see cref="FileInfo"/> of the file opened in the constructor.
    /// </summary>
    public FileInfo FileInfo { get; }
    private readonly SxSerializer _serializer = new ();
    internal readonly SxMetaFile _metaInfo;

    /// <summary>
    /// Constructor of <see cref="FileHandler"/>. It automatically checks if the modelversion is valid.
    /// </summary>
    public FileHandler(FileInfo sourceFile)
    {
        FileInfo = sourceFile;
        _metaInfo = SxMetaFile.FromInMemoryFile(new InMemoryFile(sourceFile));

        // Any file with model version below 9 throws here, so no instance ever holds an older
        // model.
        ThrowIfModelversionIsInvalid();
    }

    /// <summary>
    /// Uses the serializer to get the HlcBase information from the sx file and returns it as a <see cref="IntersectionVersion"/> object.
    /// </summary>
    /// <returns>The HlcBase content from the file as <see cref="IntersectionVersion"/></returns>
    public IntersectionVersion GetIntersectionVersion()
    {
        // Deserializes the stored bytes on every call, returning a new object each time.
        return _serializer.Read(new MemoryStream(_metaInfo.SxFileContent.HlcBase.Data));
    }

    /// <summary>
    /// Loads the HlcBase information from the sx file and returns it as a <see cref="XDocument"/> object.
    /// </summary>
    /// <returns>The pure HlcBase <see cref="XDocument"/> from the file</returns>
    public XDocument GetHlcBaseXml()
    {
        // Parsed again on every call; changes to the returned document are not written back.
        return XDocument.Load(new MemoryStream(_metaInfo.SxFileContent.HlcBase.Data));
    }

    private void ThrowIfModelversionIsInvalid()
    {
        // Version 9 and above pass; lower versions raise a localized resource message.
        if (_metaInfo.ModelVersion < 9)
        {
            throw new TelririoException(Properties.Resources.FileHandler_CheckModelversion_Invalid_version);
        }
    }
}
