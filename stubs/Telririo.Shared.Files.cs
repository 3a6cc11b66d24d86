// Stand-in for the maker's library Telririo.Shared.Files, which no registry serves. Its container:
// a .c10/.sxa file is a zip archive whose entry HlcBase.xml holds the IntersectionVersion XML;
// ModelVersion and IsAdvanced are read from that XML's root element.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Telririo.Common.ExceptionHandling;
using Telririo.Framework.Files;

namespace Telririo.Shared.Files.Types.SxFiles
{
    public class SxMetaFile
    {
        private const string HLC_BASE_ENTRY = "HlcBase.xml";
        private const int DEFAULT_MODEL_VERSION = 15;

        private SxMetaFile(byte[] hlcBaseData)
        {
            SxFileContent = new SxFileContent(new SxFileEntry(hlcBaseData));
            using (var reader = XmlReader.Create(new MemoryStream(hlcBaseData)))
            {
                reader.MoveToContent();
                var modelVersion = reader.GetAttribute("ModelVersion");
                ModelVersion = modelVersion == null ? DEFAULT_MODEL_VERSION : XmlConvert.ToInt32(modelVersion);
                var isAdvanced = reader.GetAttribute("IsAdvanced");
                HlcInformation = isAdvanced == null ? null : new HlcInformation(XmlConvert.ToBoolean(isAdvanced));
            }
        }

        public int ModelVersion { get; }

        /// <summary>
        /// Null when the file does not say whether it is advanced.
        /// </summary>
        public HlcInformation HlcInformation { get; }

        public SxFileContent SxFileContent { get; }

        public static SxMetaFile FromInMemoryFile(InMemoryFile file)
        {
            try
            {
                using (var archive = new ZipArchive(new MemoryStream(file.Data), ZipArchiveMode.Read))
                {
                    var entry = archive.Entries.FirstOrDefault(e => string.Equals(e.FullName, HLC_BASE_ENTRY, StringComparison.OrdinalIgnoreCase))
                                ?? throw new TelririoException($"{file.Name}: no {HLC_BASE_ENTRY} in the file.");
                    using (var entryStream = entry.Open())
                    using (var data = new MemoryStream())
                    {
                        entryStream.CopyTo(data);
                        return new SxMetaFile(data.ToArray());
                    }
                }
            }
            catch (Exception e) when (e is InvalidDataException || e is XmlException || e is FormatException)
            {
                throw new TelririoException($"{file.Name}: {e.Message}");
            }
        }
    }

    public class HlcInformation
    {
        public HlcInformation(bool isAdvanced)
        {
            IsAdvanced = isAdvanced;
        }

        public bool IsAdvanced { get; }
    }

    public class SxFileContent
    {
        public SxFileContent(SxFileEntry hlcBase)
        {
            HlcBase = hlcBase;
        }

        public SxFileEntry HlcBase { get; }
    }

    public class SxFileEntry
    {
        public SxFileEntry(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }
}
