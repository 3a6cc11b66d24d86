/*
 * The main window: the user fills in two file paths, by typing them or through the browse buttons,
 * and Compare hands them to CompareFiles. CompareFiles refuses wrong or mismatched extensions and
 * versions that cannot be compared, reads both files through FileHandler, compares them, sorts the
 * result and renders it with ReportText. Any exception on that path ends in a warning box and an
 * empty report. The language box switches the thread's UI culture and reapplies the window's
 * captions through _localizer, and the error strings follow that culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SigMonPropertyComparer;
using SigMonPropertyComparer.Sorting;
using sXSigMonCompare.Language;
using sXSigMonCompare.Properties;
using Telririo.Common.ExceptionHandling;

namespace sXSigMonCompare;

/// <summary>
/// Main window: the user picks an original and a changed file, compares them and reads the report.
/// </summary>
public partial class MainForm : Form
{
    private const string FILE_FILTER = "sX (*.c10;*.sxa)|*.c10;*.sxa";

    /// <summary>
    /// Indexed by the language box's selected index, so its order must match the items added in the
    /// constructor: 0 is English, 1 is German.
    /// </summary>
    private static readonly CultureInfo[] LANGUAGES = { new CultureInfo("en"), new CultureInfo("de") };

    private readonly LocalizableControl _localizer;

    public MainForm()
    {
        InitializeComponent();
        // Must be set before the language box gets an index, because setting SelectedIndex runs
        // cmbLanguage_SelectedIndexChanged, which uses _localizer.
        _localizer = new LocalizableControl(this, new ComponentResourceManager(typeof(MainForm)));
        cmbLanguage.Items.AddRange(new object[] { "English", "Deutsch" });
        // Selecting the language applies the captions of the window's resources.
        cmbLanguage.SelectedIndex = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de" ? 1 : 0;
        Text = $"{Application.ProductName} {Files.CoreVersion} ({BuildDateAttribute.GetBuildDate():yyyy-MM-dd})";
    }

    /// <summary>
    /// Checks both files, compares them and returns the report text. Each refusal raises a
    /// <see cref="TelririoException"/> with the text to show.
    /// </summary>
    internal static string CompareFiles(FileInfo originalFile, FileInfo changedFile)
    {
        var extensionValidator = new ExtensionsValidator();
        // The original is checked first, so when both files are refused only its name appears in
        // the message.
        foreach (var file in new[] { originalFile, changedFile })
        {
            if (!extensionValidator.ExtensionIsValid(file.Extension))
            {
                throw new TelririoException(string.Format(Resources.MainForm_Compare_Invalid_extension, file.Name));
            }
        }
        // Case is ignored: a.C10 and b.c10 pass, while a.c10 and b.sxa are refused.
        if (!string.Equals(originalFile.Extension, changedFile.Extension, StringComparison.OrdinalIgnoreCase))
        {
            throw new TelririoException(Resources.MainForm_Compare_Different_extensions);
        }

        var originalHandler = new FileHandler(originalFile);
        var changedHandler = new FileHandler(changedFile);
        var original = originalHandler._metaInfo.ToIntersectionVersionComparable();
        var changed = changedHandler._metaInfo.ToIntersectionVersionComparable();
        // The validator is picked by the original's extension; both extensions are known to be
        // equal here.
        if (!IntersectionsVersionsValidatorFactory.GetComparer(originalFile.Extension, original, changed).IntersectionsVersionsAreComparable())
        {
            throw new TelririoException(string.Format(Resources.MainForm_Compare_Not_comparable, original, changed));
        }

        var result = new IntersectionVersionComparer().Compare(originalHandler.GetIntersectionVersion(), changedHandler.GetIntersectionVersion());
        // Reorders result in place; the report reads it afterwards.
        new ResultsSorter().OrderResults(result);
        return ReportText.Build(new SigMonComparisonResultReport { Result = result });
    }

    private void btnCompare_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty path box makes the FileInfo constructor throw ArgumentException, which the
            // catch below reports like any refusal.
            txtReport.Text = CompareFiles(new FileInfo(txtOriginal.Text), new FileInfo(txtChanged.Text));
        }
        catch (Exception exception)
        {
            // A refused or unreadable file is reported; the window stays usable.
            txtReport.Clear();
            MessageBox.Show(this, exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    private void btnBrowseOriginal_Click(object sender, EventArgs e) => Browse(txtOriginal);

    private void btnBrowseChanged_Click(object sender, EventArgs e) => Browse(txtChanged);

    private void Browse(TextBox fileTextBox)
    {
        using (var dialog = new OpenFileDialog { Filter = FILE_FILTER })
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                fileTextBox.Text = dialog.FileName;
            }
        }
    }

    private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
    {
        var language = LANGUAGES[cmbLanguage.SelectedIndex];
        // Resources.Culture stays null, so the error strings in CompareFiles are looked up for
        // this thread's UI culture.
        Thread.CurrentThread.CurrentUICulture = language;
        _localizer.ApplyResources(language);
    }
}
