/*
 * Tests the comparison engine end to end. Most tests build two copies of the baseline model,
 * change one of them, run IntersectionVersionComparer and check in which section and under which
 * XPath each difference lands. Others check the displayed values, the order ResultsSorter gives,
 * how list elements are paired and what the resource generator writes. Compare applies a shared
 * setup to both copies first, so only the change to the changed copy should show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer;
using SigMonPropertyComparer.Sorting;
using Xunit;

// The model's Root and the working directory are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sXSigMonCompare.Tests;

public class ComparerTests
{
    private const string SG = "/IntersectionVersion/SignalGroupList/No=";

    /// <summary>
    /// changeBoth runs on both copies before change runs on the changed one, so setup that both
    /// share produces no difference; a null changeBoth is skipped.
    /// </summary>
    private static SigMonComparisonResult Compare(Action<IntersectionVersion> change, Action<IntersectionVersion> changeBoth = null)
    {
        var original = TestModels.Baseline();
        var changed = TestModels.Baseline();
        changeBoth?.Invoke(original);
        changeBoth?.Invoke(changed);
        change(changed);
        return new IntersectionVersionComparer().Compare(original, changed);
    }

    private static List<SigMonDifferenceBase> Section(SigMonComparisonResult result, ClusterType type)
    {
        // Single also fails the test if the section is missing or listed twice.
        return result.ReportResults.Single(section => section.ClusterType == type).Differences;
    }

    private static List<string> Paths(SigMonComparisonResult result, ClusterType type)
    {
        return Section(result, type).Select(difference => difference.XPath).ToList();
    }

    [Fact]
    public void IdenticalModelsAreEqualWithAllSections()
    {
        // An empty default sequence matches the referenced one.
        var result = Compare(iv => { }, iv => iv.FindSgByNr(1).Signalisation.SignalSequenceScalaList.Add(new SignalSequenceScala { No = 1 }));

        Assert.True(result.Equal);
        // All eleven sections are expected, in this order, even when none of them has a
        // difference.
        Assert.Equal(new[] { ClusterType.SxBase, ClusterType.SignalgroupAndHeadCount, ClusterType.SignalGroupDetail, ClusterType.ConflictMatrix, ClusterType.PrimaryLampMonitoring, ClusterType.SecondaryLampMonitoring, ClusterType.SimonData, ClusterType.ItMatrix, ClusterType.SignalgroupGeneral, ClusterType.SignalgroupLeftovers, ClusterType.ExtendedMonitoring },
                     result.ReportResults.Select(section => section.ClusterType).ToArray());
        Assert.All(result.ReportResults, section => Assert.False(string.IsNullOrEmpty(section.Headline)));
        // Seven basic-info rows are produced even though nothing changed.
        Assert.Equal(7, result.BasicInfoResults.Count);
        Assert.Equal("Crossing A", result.BasicInfoResults[0].Differences.Single().LocalizedValue2);
    }

    [Fact]
    public void AddedAndRemovedSignalGroupsCountUnlessTheyBalance()
    {
        var added = Compare(iv => iv.SignalGroupList.Add(TestModels.SignalGroup(3)));
        // Removing group 2 and adding group 3 keeps the number of groups, so the head count
        // section is expected to be empty.
        var balanced = Compare(iv =>
        {
            iv.SignalGroupList.Remove(iv.FindSgByNr(2));
            iv.SignalGroupList.Add(TestModels.SignalGroup(3));
        });

        Assert.Equal(new[] { SG + "3" }, Paths(added, ClusterType.SignalgroupAndHeadCount));
        Assert.False(added.Equal);
        Assert.Empty(Paths(balanced, ClusterType.SignalgroupAndHeadCount));
    }

    [Fact]
    public void NameSequenceAndAdditionalColourLandInTheDetails()
    {
        var result = Compare(iv =>
        {
            var sg = iv.FindSgByNr(1);
            sg.Name = "K1 new";
            sg.Signalisation.MinGreenList[0].ElementList[0].Duration_100ms = 60;
            sg.Signalisation.GreenState.AdditionalcolorList.Add(32);
        });

        var details = Paths(result, ClusterType.SignalGroupDetail);
        Assert.Contains(SG + "1/Name", details);
        // The min green change is expected as a row for default sequence 1 in the details, while
        // its raw duration path goes to the general section.
        Assert.Contains(SG + "1/Signalisation/DefaultSequence/No=1", details);
        Assert.Contains(SG + "1/Signalisation/GreenState/AdditionalcolorList/Pos=1", details);
        Assert.Contains(SG + "1/Signalisation/MinGreenList/No=101/ElementList/No=1/Duration_100ms", Paths(result, ClusterType.SignalgroupGeneral));
        // The general section keeps SiMon relevant properties only.
        Assert.DoesNotContain(SG + "1/Name", Paths(result, ClusterType.SignalgroupGeneral));
    }

    [Fact]
    public void MatrixChangesLandInConflictAndIntergreenSections()
    {
        const string entries = "/IntersectionVersion/ItMatrixList/No=1/Entries/BasicSignalGroup.RefNo=";
        var result = Compare(iv =>
        {
            iv.ItMatrixList[0].Entries[0].Value = 35;
            // A new matrix entry, from group 1 to 3, is expected as one whole-element row in the
            // conflict section, while the changed value of entry 1 to 2 shows in the intergreen
            // section.
            iv.ItMatrixList[0].Entries.Add(TestModels.Entry(1, 3, 50));
            iv.Overlaplist.Overlap[0].Duration = 25;
        }, iv =>
        {
            // The overlap list is built in both copies, so only the changed duration differs; its
            // row is keyed by entering and clearing group, not by No.
            iv.Overlaplist = new Overlaplist();
            iv.Overlaplist.Overlap.Add(new OverlapElement { No = 1, EnteringSg = new ObjectReference("/SignalGroupList", 1), ClearingSg = new ObjectReference("/SignalGroupList", 2), Duration = 20 });
        });

        Assert.Equal(new[] { entries + "1,DependentSignalGroup.RefNo=3" }, Paths(result, ClusterType.ConflictMatrix));
        Assert.Equal(new[] { entries + "1,DependentSignalGroup.RefNo=2/Value", "/IntersectionVersion/Overlaplist/Overlap/EnteringSg.RefNo=1,ClearingSg.RefNo=2/Duration" },
                     Paths(result, ClusterType.ItMatrix));
        // The changed side holds the raw int 35, not text.
        Assert.Equal(35, Section(result, ClusterType.ItMatrix)[0].LocalizedValue2);
    }

    [Fact]
    public void ChangedPrimaryLampMonitoringIsOneDeleteAndOneAdd()
    {
        // The two elements differ only in LampAlarm.
        static LampenUeberwachungPrimaer Primary(LampmonitoringRedLampDeactivation alarm) => new LampenUeberwachungPrimaer { No = 1, Value = LampmonitoringPrimary.FAILURE_CHANNEL_1_1, LampAlarm = alarm };
        var original = TestModels.Baseline();
        original.FindSgByNr(1).ColorDefinition.ColorRed.LampMonitoring.Primary.Add(Primary(LampmonitoringRedLampDeactivation.INSTANTLY_0));
        var changed = TestModels.Baseline();
        changed.FindSgByNr(1).ColorDefinition.ColorRed.LampMonitoring.Primary.Add(Primary(LampmonitoringRedLampDeactivation.AFTER_CONFLICT_1));

        var primary = Section(new IntersectionVersionComparer().Compare(original, changed), ClusterType.PrimaryLampMonitoring);

        // A changed primary entry is not one row but two at the same path: a removal, with
        // Property2 null, and an addition, with Property1 null, both with their text on the
        // changed side.
        Assert.Equal(2, primary.Count);
        Assert.All(primary, difference => Assert.Equal(SG + "1/ColorDefinition/ColorRed/LampMonitoring/Primary/No=0", difference.XPath));
        Assert.Contains(primary, difference => difference.Property2 == null && difference.LocalizedValue2.ToString() == "Removed: FAILURE_CHANNEL_1_1, INSTANTLY_0");
        Assert.Contains(primary, difference => difference.Property1 == null && difference.LocalizedValue2.ToString() == "New: FAILURE_CHANNEL_1_1, AFTER_CONFLICT_1");
    }

    [Fact]
    public void AddedTotalCurrentChannelGivesOneRowPerFailure()
    {
        var result = Compare(iv => iv.FindSgByNr(1).ColorDefinition.ColorRed.TotalCurrent.TotalChannel.Add(
            new TotalCurrentChannel { No = 1, FailureOneLamp = Active.ACTIVE_1, FailureLastLamp = Alarmtype.PRIMARY_2 }));

        const string channel = SG + "1/ColorDefinition/ColorRed/TotalCurrent/TotalChannel/No=1/";
        // A new channel gives one row per failure property, in this order, and the original side
        // of each row holds an enum name rather than being empty.
        Assert.Equal(new[] { channel + "FailureOneLamp", channel + "FailureLastLamp" }, Paths(result, ClusterType.SecondaryLampMonitoring));
        Assert.Equal(new object[] { "NOT_ACTIVE_0", "NO_ALARM_0" }, Section(result, ClusterType.SecondaryLampMonitoring).Select(d => d.LocalizedValue1));
    }

    [Fact]
    public void SiMonGenDataAndControllerTypeChanges()
    {
        var result = Compare(iv =>
        {
            iv.SiMonGenData.MinPowerThreshold = 4000;
            iv.SiMonGenData.ControllerType = IntersectionControllerTypeSiMon.CT_Extended_Decentral_Plus_10V_16528;
        });

        Assert.Equal(new[] { "/IntersectionVersion/SiMonGenData/MinPowerThreshold" }, Paths(result, ClusterType.SimonData));
        // The controller type is expected both in the base section and as a basic-info row that
        // shows display names instead of enum names.
        Assert.Equal(new[] { "/IntersectionVersion/SiMonGenData/ControllerType" }, Paths(result, ClusterType.SxBase));
        var controllerRow = result.BasicInfoResults.Single(row => row.Headline == "Controller type").Differences.Single();
        Assert.Equal("Standard decentral plus LED", controllerRow.LocalizedValue1);
        Assert.Equal("Extended decentral plus 10 V", controllerRow.LocalizedValue2);
    }

    [Fact]
    public void AlarmInputExtConflictAndLampFlagLandInExtendedMonitoring()
    {
        var result = Compare(iv =>
        {
            // Alarminputs is replaced only in the changed copy, so its digital input counts as
            // new; the external conflict is added to both, so only the changed operator shows.
            iv.Alarminputs = new LsLsInputs();
            iv.Alarminputs.DigitalInput.Add(new DigInp { No = 1, AlarmType = Alarmtype.SECONDARY_1, Type = LogLevel.HIGH_Active_1, PartInt = PartIntAssignment.PartInt_2_1 });
            iv.ExtConflict[0].PhysInput[0].Operator = Logic.LOGICAL_NO_1;
            iv.FindSgByNr(1).ColorDefinition.ColorRed.LampFlags.Flags.Add(new LampFlagsElement { No = 1, FlagNumber = 5, Logic = LampmonitoringPrimary.FAILURE_CHANNEL_1_1 });
        }, iv =>
        {
            iv.ExtConflict.Add(new ExtendedConflict { No = 1, AlarmType = Alarmtype.PRIMARY_2 });
            iv.ExtConflict[0].PhysInput.Add(new LogInput { No = 1, Operator = Logic.LOGICAL_YES_0, Sensornumber = 3 });
        });

        var extended = Paths(result, ClusterType.ExtendedMonitoring);
        // Type equals the default of a new digital input, so it has no row.
        Assert.Contains("/IntersectionVersion/Alarminputs/DigitalInput/No=1/AlarmType", extended);
        Assert.Contains("/IntersectionVersion/Alarminputs/DigitalInput/No=1/PartInt", extended);
        Assert.DoesNotContain("/IntersectionVersion/Alarminputs/DigitalInput/No=1/Type", extended);
        Assert.Contains("/IntersectionVersion/ExtConflict/No=1/PhysInput/No=1/Operator", extended);
        // The new lamp flag is expected with rows for FlagNumber and Logic.
        Assert.Contains(SG + "1/ColorDefinition/ColorRed/LampFlags/Flags/No=1/FlagNumber", extended);
        Assert.Contains(SG + "1/ColorDefinition/ColorRed/LampFlags/Flags/No=1/Logic", extended);
    }

    [Fact]
    public void SorterPutsNumberTwoBeforeTen()
    {
        var result = Compare(iv =>
        {
            iv.FindSgByNr(10).Name = "K10 new";
            iv.FindSgByNr(2).Name = "K2 new";
        }, iv => iv.SignalGroupList.Insert(0, TestModels.SignalGroup(10)));

        new ResultsSorter().OrderResults(result);

        Assert.Equal(new[] { SG + "2/Name", SG + "10/Name" }, Paths(result, ClusterType.SignalGroupDetail));

        var mixed = new ReportResult(ClusterType.SignalgroupGeneral);
        // Paths without a No= key stay in their given order, /D before /C, and come before the
        // keyed ones, which are expected as /A then /B.
        mixed.Differences.AddRange(new[] { "/B/No=0/X", "/D", "/C", "/A/No=0/X" }.Select(path => new SigMonPropertyDifference { XPath = path }));
        new ResultsSorter().OrderResults(new SigMonComparisonResult { ReportResults = { mixed } });
        Assert.Equal(new[] { "/D", "/C", "/A/No=0/X", "/B/No=0/X" }, mixed.Differences.Select(d => d.XPath));
    }

    private sealed class Owner
    {
        public List<int> Numbers { get; set; }

        /// <summary>
        /// Names is the same in both instances and gives no difference; Numbers is null unless set.
        /// </summary>
        public List<string> Names { get; set; } = new List<string> { "a", "b" };
    }

    [Fact]
    public void ListElementsPairOneToOne()
    {
        static BaseList<int> Colours(IntersectionVersion iv) => iv.FindSgByNr(1).Signalisation.GreenState.TransitioncolorList;
        static List<SigMonDifferenceBase> ColourRows(Action<IntersectionVersion> change) =>
            Section(Compare(change, iv => { Colours(iv).Add(3); Colours(iv).Add(3); }), ClusterType.SignalGroupDetail).Where(d => d.XPath.Contains("/TransitioncolorList/")).ToList();

        // Removing one 3 gives exactly one row, so equal values are paired one to one rather than
        // all 3s matching. Adding a third 3 gives one row the same way, and replacing the first
        // with 4 gives two rows.
        Assert.Equal(3, ColourRows(iv => Colours(iv).RemoveAt(0)).Single().Property1);
        Assert.Equal(3, ColourRows(iv => Colours(iv).Add(3)).Single().Property2);
        Assert.Equal(2, ColourRows(iv => Colours(iv)[0] = 4).Count);
        // A null list against a list with one element gives a single row at the list's own path.
        var ownerDifferences = new PropertyComparer().CompareSigMonProperties(typeof(Owner).GetProperties(), new Owner(), new Owner { Numbers = new List<int> { 3 } }, "");
        Assert.Equal("/Numbers", ownerDifferences.Single().XPath);
    }

    [Fact]
    public void DifferencesShowTranslatedPathsColoursAndReferences()
    {
        var original = TestModels.Baseline();
        var changed = TestModels.Baseline();
        changed.FindSgByNr(1).Signalisation.GreenState.Standard = 32;
        changed.ItMatrixList.Add(new ItMatrix { No = 2, Name = "IT2", NoBS = 2 });
        changed.SiMonGenData.ItMatrixRef.RefNo = 2;
        static ChannelAssignment Channel(ushort no, SigHeadChannel head) => new ChannelAssignment { ChannelDescription = { new ChannelProp { No = 1, Channelnumber = no, SigHeadCh = head } } };
        original.FindSgByNr(2).ColorDefinition.ColorRed.ChannelAssignment = Channel(3, SigHeadChannel.SigHead1_1);
        changed.FindSgByNr(2).ColorDefinition.ColorRed.ChannelAssignment = Channel(4, SigHeadChannel.SigHead2_2);
        // The reference rows below expect the name IT2, which only the changed model has, and Root
        // is set to the changed model before comparing.
        IntersectionVersion.Root = changed;

        var result = new IntersectionVersionComparer().Compare(original, changed);

        var head = Section(result, ClusterType.SignalGroupDetail).Single(d => d.XPath.EndsWith("/SigHeadCh"));
        // Channel rows combine the signal head and the channel number.
        Assert.Equal("SigHead1_1, Channel no. 3", head.LocalizedValue1);
        Assert.Equal("SigHead2_2, Channel no. 4", head.LocalizedValue2);
        var colour = Section(result, ClusterType.SignalGroupDetail).Single(d => d.XPath.EndsWith("/Standard"));
        // GuiPath writes the path with dots and [No='1'] keys instead of slashes and No=1.
        Assert.Equal(".IntersectionVersion.SignalGroupList[No='1'].Signalisation.GreenState.Standard", colour.GuiPath);
        // Colour values are expected as enum names, not numbers.
        Assert.Equal("GREEN", colour.LocalizedValue1);
        Assert.Equal("GREEN_FLASHING_1HZ", colour.LocalizedValue2);
        var reference = Section(result, ClusterType.SimonData).First(d => d.XPath.EndsWith("ItMatrixRef/RefNo"));
        Assert.Equal("No. 1, Name: IT1", reference.LocalizedValue1);
        Assert.Equal("No. 2, Name: IT2", reference.LocalizedValue2);
        var alarmType = typeof(DigInp).GetProperty("AlarmType");
        var removed = new SigMonPropertyDifference { Property1 = new DigInp { AlarmType = Alarmtype.PRIMARY_2 }, PropertyInfo = alarmType };
        var added = new SigMonPropertyDifference { Property2 = new DigInp { AlarmType = Alarmtype.PRIMARY_2 }, PropertyInfo = alarmType };
        // With only Property1 set, the changed side shows the removed value; with only Property2
        // set, the original side shows a dash.
        Assert.Equal("Removed: PRIMARY_2", removed.LocalizedValue2);
        Assert.Equal("-", added.LocalizedValue1);
    }

    [Fact]
    public void GeneratorWritesPathAndEnumResources()
    {
        var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        var properties = root.CreateSubdirectory(Path.Combine("Tools", "sXSigMonComparer", "SigMonPropertyComparer", "Properties"));
        var workingDirectory = Environment.CurrentDirectory;
        // The generator runs from root/a/b/c, three levels below root, and its files are expected
        // under root/Tools/sXSigMonComparer/SigMonPropertyComparer/Properties.
        Environment.CurrentDirectory = root.CreateSubdirectory(Path.Combine("a", "b", "c")).FullName;
        try
        {
            new TranslationResourcesGenerator(new List<ResultCluster> { ResultClusterTypes.SiMonGenDataCluster }).GenerateResources();
        }
        finally
        {
            // Restored in finally, so a throwing generator does not leave later tests running in
            // the temporary folder.
            Environment.CurrentDirectory = workingDirectory;
        }

        // One generated file is expected to hold the cluster's model paths, the other its enum
        // names.
        Assert.Contains("/IntersectionVersion/SiMonGenData/MinPowerThreshold", File.ReadAllText(Path.Combine(properties.FullName, "ModelPathResources.resx")));
        Assert.Contains("CT_C10H_62", File.ReadAllText(Path.Combine(properties.FullName, "EnumResources.resx")));
    }
}
