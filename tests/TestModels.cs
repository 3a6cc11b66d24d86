/*
 * Builds one fixed intersection model for the tests and writes it as a zipped .c10 or .sxa file.
 * The model holds partial intersection 1, signal groups 1 and 2 with their min-green and min-red
 * sequences, an intertime matrix with entries 1 to 2 = 30 and 2 to 1 = 40, detector D1 and one
 * signal program. References name their targets by a path and a number, and those numbers follow
 * the no * 100 + 1 rule that SignalGroup uses. WriteSxFile takes the serializer's output and
 * overrides the version and advanced attributes before zipping it.
 */
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;
using com.telririo.datamodel.ger.controller;
using Telririo.Serializer.Sx;

namespace sXSigMonCompare.Tests;

/// <summary>
/// Builds the intersection the tests start from, and .c10/.sxa files holding it.
/// </summary>
internal static class TestModels
{
    /// <summary>
    /// The path has no indexes, and the number passed with it picks the min-green sequence.
    /// </summary>
    internal const string MIN_GREEN_PATH = "/SignalGroupList/Signalisation/MinGreenList";

    internal static IntersectionVersion Baseline()
    {
        // The ItMatrixRef points at matrix 1, and 5000 is the original value that the compare
        // report test expects.
        var iv = new IntersectionVersion
        {
            Name = "Crossing A", GuiNo = 7, SiMonName = "SIMON7", EditorOfIntersection = "ed",
            SiMonGenData = new BasicData { ControllerType = IntersectionControllerTypeSiMon.CT_Standard_Decentral_Plus_Led_16, ItMatrixRef = new ObjectReference("/ItMatrixList", 1), MinPowerThreshold = 5000 }
        };
        iv.PartialIntersectionList.Add(new PartialIntersection { No = 1, Name = "P1" });
        for (int no = 1; no <= 2; no++)
        {
            iv.SignalGroupList.Add(SignalGroup(no));
        }
        var itMatrix = new ItMatrix { No = 1, Name = "IT1", NoBS = 1 };
        // Entry(1, 2, 30) makes signal group 1 the basic group and 2 the dependent one, which is
        // why the model tests resolve entry 0 to group 2.
        itMatrix.Entries.Add(Entry(1, 2, 30));
        itMatrix.Entries.Add(Entry(2, 1, 40));
        iv.ItMatrixList.Add(itMatrix);
        iv.DetectorList.Add(new Detector { No = 1, Name = "D1" });
        var program = new SignalProgram { No = 1, Name = "SP1" };
        program.SwitchingTimeList.Add(new SGSwitchingTimes { No = 1, MinGreenRef = new ObjectReference(MIN_GREEN_PATH, 101) });
        iv.SignalprogramList.Add(program);
        return iv;
    }

    internal static SignalGroup SignalGroup(int no)
    {
        var sg = new SignalGroup { No = no, Name = "K" + no, ShortName = "K" + no, SgType = SignalGroupType.SGT_VEH_10001 };
        // The sequence number is no * 100 + 1, so group 1 gets 101 and group 2 gets 201. Min-red
        // reuses the number in its own list.
        var minGreen = new SignalSequenceMinTime { No = no * 100 + 1 };
        minGreen.ElementList.Add(new SignalSequenceMinTimeElement { No = 1, SignalIndication = 48, Duration_100ms = 50 });
        sg.Signalisation.MinGreenList.Add(minGreen);
        var minRed = new SignalSequenceMinTime { No = no * 100 + 1 };
        minRed.ElementList.Add(new SignalSequenceMinTimeElement { No = 1, SignalIndication = 3, Duration_100ms = 20 });
        sg.Signalisation.MinRedList.Add(minRed);
        sg.Signalisation.SiMonRelevantMinGreenRef = new ObjectReference(MIN_GREEN_PATH, no * 100 + 1);
        sg.Signalisation.SiMonRelevantMinRedRef = new ObjectReference("/SignalGroupList/Signalisation/MinRedList", no * 100 + 1);
        // Each colour gets its own objects from Color(), so no lamp object is shared between
        // colours.
        sg.ColorDefinition = new ColorDefinition { ColorRed = Color(), ColorAmber = Color(), ColorGreen = Color() };
        return sg;
    }

    private static ColorDefinitionPerColor Color()
    {
        return new ColorDefinitionPerColor { LampMonitoring = new LampMonitoring(), LampFlags = new LampFlags(), TotalCurrent = new TotalCurrent() };
    }

    internal static MatrixEntry Entry(int basic, int dependent, int value)
    {
        return new MatrixEntry { BasicSignalGroup = new ObjectReference("/SignalGroupList", basic), DependentSignalGroup = new ObjectReference("/SignalGroupList", dependent), Value = value };
    }

    /// <summary>
    /// Writes the model as the HlcBase.xml of a zip file, with the given root attributes.
    /// </summary>
    internal static FileInfo WriteSxFile(IntersectionVersion iv, string extension, int modelVersion, bool isAdvanced)
    {
        // ObjectToByteArray stamps ModelVersion 15, as the model tests show, so the attribute is
        // overwritten afterwards to give files of versions 8 or 10.
        var xml = XDocument.Load(new MemoryStream(new SxSerializer().ObjectToByteArray(iv)));
        xml.Root.SetAttributeValue("ModelVersion", modelVersion);
        xml.Root.SetAttributeValue("IsAdvanced", isAdvanced ? "true" : "false");
        // A random name in the temp folder with the requested extension keeps files from separate
        // calls apart.
        var file = new FileInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension));
        // The entry stream is disposed before the archive, so the XML is complete when the archive
        // is closed.
        using (var archive = new ZipArchive(file.Create(), ZipArchiveMode.Create))
        using (var entry = archive.CreateEntry("HlcBase.xml").Open())
        {
            xml.Save(entry);
        }
        return file;
    }
}
