/*
 * Checks the compare application from file input to report: the extension rule, opening zipped
 * model files, the comparers that choose which versions may be compared, user folders and a
 * registry fallback, the build-date stamp and the assembly loader, the text report from
 * MainForm.CompareFiles, and switching the caption language. C10 gives each test new temporary
 * files from the baseline model, with an optional change and a chosen ModelVersion written into
 * the root. Comparison tests therefore differ from the baseline only in what their change sets.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.telririo.datamodel.ger.controller;
using DevExpress.XtraEditors;
using sXSigMonCompare.Language;
using Telririo.Common.ExceptionHandling;
using Xunit;

namespace sXSigMonCompare.Tests;

public class ProgramTests
{
    /// <summary>
    /// Applies the optional change to a new baseline model, then writes it as a non-advanced .c10
    /// zip file with ModelVersion 10 unless another version is given.
    /// </summary>
    private static FileInfo C10(Action<IntersectionVersion> change = null, int modelVersion = 10)
    {
        var iv = TestModels.Baseline();
        change?.Invoke(iv);
        return TestModels.WriteSxFile(iv, ".c10", modelVersion, false);
    }

    [Fact]
    public void ExtensionsValidatorTakesOnlyC10AndSxaWithTheirDot()
    {
        var validator = new ExtensionsValidator();

        // Case does not matter, since ".SXA" passes, but the leading dot is needed, since "c10"
        // fails.
        Assert.True(validator.ExtensionIsValid(".c10"));
        Assert.True(validator.ExtensionIsValid(".SXA"));
        Assert.False(validator.ExtensionIsValid(".xml"));
        Assert.False(validator.ExtensionIsValid("c10"));
    }

    [Fact]
    public void FileHandlerOpensAnSxFileAndRefusesOthers()
    {
        var handler = new FileHandler(C10());

        Assert.Equal("Crossing A", handler.GetIntersectionVersion().Name);
        // Besides the model, the handler exposes the raw XML, whose root keeps the element name
        // IntersectionVersion.
        Assert.Equal("IntersectionVersion", handler.GetHlcBaseXml().Root.Name.LocalName);
        // Version 8 is refused, and the message is the resource text that CompareFiles also passes
        // on.
        var oldVersion = Assert.Throws<TelririoException>(() => new FileHandler(C10(modelVersion: 8)));
        Assert.Equal(Properties.Resources.FileHandler_CheckModelversion_Invalid_version, oldVersion.Message);
        // A plain XML file that is not a zip archive is refused, even with a valid root element.
        var noArchive = new FileInfo(Path.GetTempFileName());
        File.WriteAllText(noArchive.FullName, "<IntersectionVersion />");
        Assert.Throws<TelririoException>(() => new FileHandler(noArchive));
    }

    [Fact]
    public void ComparersAcceptOnlyTheirVersionsAndKind()
    {
        // Builds two comparables from a version and an advanced flag, gets the comparer for the
        // extension and asks whether the two may be compared.
        static bool Comparable(string extension, int version1, bool advanced1, int version2, bool advanced2) =>
            IntersectionsVersionsValidatorFactory.GetComparer(extension, new IntersectionVersionComparable(version1, advanced1), new IntersectionVersionComparable(version2, advanced2)).IntersectionsVersionsAreComparable();

        // For .sxa, advanced files of versions 11 and 15 are comparable, and 212 shows that a
        // mixed advanced flag is not.
        Assert.True(Comparable(".sxa", 11, true, 15, true));
        Assert.False(Comparable(".SXA", 15, true, 15, false));
        // For .c10, non-advanced versions 9 and 10 pass, while an advanced file or version 15
        // fails.
        Assert.True(Comparable(".c10", 9, false, 10, false));
        Assert.False(Comparable(".c10", 10, true, 10, false));
        Assert.False(Comparable(".c10", 10, false, 15, false));
        // An extension with no comparer throws instead of returning false.
        Assert.Throws<ArgumentOutOfRangeException>(() => Comparable(".xml", 10, false, 10, false));
    }

    [Fact]
    public void FilesGivesUserFoldersAndRegistryDefaults()
    {
        Assert.True(Directory.Exists(Files.UserPath));
        Assert.True(Directory.Exists(Files.SessionBackupPath));
        Assert.EndsWith(Path.Combine("SessionBackup", "Backup.c10"), Files.SessionBackupFile);
        // A registry value that does not exist gives back the fallback that was passed in.
        Assert.Equal("fallback", Files.GetCoreRegistryValue("NoSuchValue", "fallback"));
    }

    [Fact]
    public void BuildDateIsStampedAndLoaderResolvesLoadedAssemblies()
    {
        var buildDate = BuildDateAttribute.GetBuildDate(typeof(Program).Assembly);

        // The stamped date must be UTC and lie within the last 30 days, so it has to come from a
        // recent build.
        Assert.Equal(DateTimeKind.Utc, buildDate.Value.Kind);
        Assert.InRange(buildDate.Value, DateTime.UtcNow.AddDays(-30), DateTime.UtcNow);
        // Resolving the full name of an assembly that is already loaded gives that same instance,
        // and an unknown name gives null.
        Assert.Same(typeof(IntersectionVersion).Assembly, Costura.AssemblyLoader.ResolveAssembly(typeof(IntersectionVersion).Assembly.FullName));
        Assert.Null(Costura.AssemblyLoader.ResolveAssembly("No.Such.Assembly"));
    }

    [Fact]
    public void CompareReportsTheChangedRowsUnderTheirSections()
    {
        // The changed file renames signal group 1 and lowers MinPowerThreshold from the baseline's
        // 5000 to 4000.
        var report = MainForm.CompareFiles(C10(), C10(iv =>
        {
            iv.FindSgByNr(1).Name = "K1 new";
            iv.SiMonGenData.MinPowerThreshold = 4000;
        }));

        Assert.Contains("Basic information", report);
        Assert.Contains("Intersection name | Crossing A | Crossing A", report);
        Assert.Contains("Signal group details | 1", report);
        Assert.Contains("Details of the changes", report);
        // Each changed row lists the path of the value, then its original value, then its changed
        // value, separated by " | ".
        Assert.Contains(".IntersectionVersion.SignalGroupList[No='1'].Name | K1 | K1 new", report);
        Assert.Contains(".IntersectionVersion.SiMonGenData.MinPowerThreshold | 5000 | 4000", report);
        Assert.Contains("Supply attribute | Original intersection | Changed intersection", report);
        Assert.DoesNotContain("No changes", report);
    }

    [Fact]
    public void CompareOfIdenticalFilesSaysNoChanges()
    {
        // For identical files, "No changes" follows directly on the line after the overview
        // heading.
        Assert.Contains("Overview of changes" + Environment.NewLine + "No changes", MainForm.CompareFiles(C10(), C10()));
    }

    [Fact]
    public void CompareRefusesFilesWithItsMessage()
    {
        var text = new FileInfo(Path.ChangeExtension(Path.GetTempFileName(), ".txt"));
        var sxa = TestModels.WriteSxFile(TestModels.Baseline(), ".sxa", 15, true);

        // A wrong extension is refused with a message that ends with the file's name.
        Assert.Equal($"Only .c10 and .sxa files can be compared: {text.Name}", Assert.Throws<TelririoException>(() => MainForm.CompareFiles(C10(), text)).Message);
        Assert.Equal(Properties.Resources.MainForm_Compare_Different_extensions, Assert.Throws<TelririoException>(() => MainForm.CompareFiles(C10(), sxa)).Message);
        // An invalid version is reported with the file handler's message, and version 15 against
        // 10 opens but cannot be compared.
        Assert.Equal(Properties.Resources.FileHandler_CheckModelversion_Invalid_version, Assert.Throws<TelririoException>(() => MainForm.CompareFiles(C10(modelVersion: 8), C10())).Message);
        Assert.StartsWith("The two files cannot be compared", Assert.Throws<TelririoException>(() => MainForm.CompareFiles(C10(modelVersion: 15), C10())).Message);
    }

    [Fact]
    public void LanguageChoiceSwitchesCaptionsAndKeepsBindings()
    {
        using (var form = new MainForm())
        {
            var language = (ComboBox)form.Controls["cmbLanguage"];
            var original = form.Controls["txtOriginal"];
            var binding = original.DataBindings.Add("Tag", new Label { Tag = "bound" }, "Tag");

            // Index 1 gives the German captions and index 0 the English ones.
            language.SelectedIndex = 1;
            Assert.Equal("Vergleichen", form.Controls["btnCompare"].Text);
            language.SelectedIndex = 0;
            Assert.Equal("Compare", form.Controls["btnCompare"].Text);
            Assert.Same(binding, original.DataBindings.Cast<Binding>().Single());
        }
    }

    [Fact]
    public void BaseEditInAPanelGetsItsCaption()
    {
        // The edit sits inside a panel, so its caption can only change if nested containers are
        // searched too.
        var edit = new BaseEdit { Name = "chkAdvanced", Text = "old" };
        var panel = new Panel { Name = "panel" };
        panel.Controls.Add(edit);
        var form = new Form();
        form.Controls.Add(panel);

        new LocalizableControl(form, new CaptionResources()).ApplyResources(new CultureInfo("de"));

        Assert.Equal("Erweitert", edit.Text);
    }

    /// <summary>
    /// Answers only the key "chkAdvanced.Properties.Caption" for German, and its ApplyResources
    /// does nothing, so the caption can only come from GetString with that key.
    /// </summary>
    private sealed class CaptionResources : ComponentResourceManager
    {
        public override string GetString(string name, CultureInfo culture) => name == "chkAdvanced.Properties.Caption" && culture?.Name == "de" ? "Erweitert" : null;

        public override void ApplyResources(object value, string objectName, CultureInfo culture)
        {
        }
    }
}
