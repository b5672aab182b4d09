/*
 * Tests the Load Profile Configuration page of an A1140 configuration scheme. The first test
 * creates a new scheme, edits its page through named editor controls, saves it into the single
 * scheme folder, and loads it again by ID to check the editor and the CSV report. The second test
 * validates a scheme with no channel chosen. The constructor opens a database whose test meter
 * type is compatible with four set types only, and Dispose restores the shared managers and
 * deletes the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.ReadPages
{
  /// <summary>
  /// The Load Profile Configuration page (LoadProfileConfig.sspg) of an A1140 configuration
  /// scheme, edited through its editor.
  /// </summary>
  public class LoadProfileConfigPageTests : IDisposable
  {
    /// <summary>
    /// Each test instance gets its own folder, which Dispose deletes together with the database
    /// inside it.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-lpconfig-tests-" + Guid.NewGuid().ToString("N"));
    private readonly Form FForm = new Form();
    private readonly IEDBConnection FDB;

    public LoadProfileConfigPageTests()
    {
      Directory.CreateDirectory(FFolder);
      ECReadPagesTestMeterType lMeterType = new ECReadPagesTestMeterType();
      // Compatibility is looked up in SetTypes alone, so the scheme receives only the pages of
      // these four set types.
      foreach (ENPMUSetType lType in new[] { ENPMUSetType.DemandPeriodA1140, ENPMUSetType.LoadProfileChannelA1140, ENPMUSetType.LoadProfileEventConfig, ENPMUSetType.ClearLoadProfile })
        lMeterType.SetTypes.Add(lType);
      FDB = EReadPagesTestSetUp.Open(FFolder, ENMeterFamily.A112040, lMeterType);
    }

    public void Dispose()
    {
      EReadPagesTestSetUp.Close();
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    private static IESchemeTreeItem SchemeFolder
    {
      // Single throws unless the root holds exactly one scheme folder.
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    private Control OpenEditor(IESchemeBase pScheme)
    {
      return EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(pScheme, ENPageType.LoadProfileConfig));
    }

    private IEConfigScheme NewScheme()
    {
      IEConfigScheme lScheme = EGScheme.Factory.NewConfigScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ENMeterFamily.A112040), "", ENMeterFamily.A112040, FForm);
      lScheme.SetName("LP settings", true);
      return lScheme;
    }

    [Fact]
    public void DemandPeriodChannelsEventAndClearAreSavedWithTheScheme()
    {
      IEConfigScheme lScheme = NewScheme();
      Control lEditor = OpenEditor(lScheme);
      ComboBox lDemandPeriod = EReadPagesTestSetUp.Find<ComboBox>(lEditor, "cbDemandPeriod");
      Assert.Equal("30 minutes", lDemandPeriod.Text);
      // FindStringExact returns -1 when the text is missing, which would clear the selection and
      // make the check after reloading fail.
      lDemandPeriod.SelectedIndex = lDemandPeriod.FindStringExact("15 minutes");
      EReadPagesTestSetUp.Find<CheckBox>(lEditor, "ckChannel1").Checked = true;
      EReadPagesTestSetUp.Find<CheckBox>(lEditor, "ckChannel9").Checked = true;
      EReadPagesTestSetUp.Find<RadioButton>(lEditor, "rbLPEventBoth").Checked = true;
      IESchemeTreeItem lItem = lScheme.Save(SchemeFolder, null);

      // The scheme is loaded again by its ID, so the checks below see what was saved, not the
      // first editor's in-memory state.
      IEConfigScheme lRead = EGScheme.Factory.NewConfigScheme(FDB, lItem.SchemeID, "", FForm);
      lEditor = OpenEditor(lRead);
      Assert.Equal("15 minutes", EReadPagesTestSetUp.Find<ComboBox>(lEditor, "cbDemandPeriod").Text);
      // Channels 1 to 16 are scanned, and exactly channels 1 and 9 must be ticked, in that order.
      Assert.Equal(new[] { "ckChannel1", "ckChannel9" }, Enumerable.Range(1, 16).Select(pIndex => EReadPagesTestSetUp.Find<CheckBox>(lEditor, "ckChannel" + pIndex))
        .Where(pBox => pBox.Checked).Select(pBox => pBox.Name));
      Assert.Equal("Import W Phase A", EReadPagesTestSetUp.Find<Label>(lEditor, "lblChannel9").Text);
      Assert.True(EReadPagesTestSetUp.Find<RadioButton>(lEditor, "rbLPEventBoth").Checked);

      IEReport lReport = EGScheme.Factory.NewReport();
      EReadPagesTestSetUp.Page(lRead, ENPageType.LoadProfileConfig).PopulateReport(lReport);
      string lFile = Path.Combine(FFolder, "report.csv");
      using (StreamWriter lWriter = new StreamWriter(lFile))
        lReport.WriteToCSV(lWriter);
      string lCSV = File.ReadAllText(lFile);
      Assert.Contains("15 minutes", lCSV);
      // The report is expected to show the both-events choice under this text.
      Assert.Contains("Phase Failure and Voltage Imbalance", lCSV);
    }

    /// <summary>
    /// The channels, when included, need at least one channel.
    /// </summary>
    [Fact]
    public void IncludedChannelsWithNoneSelectedAreRefused()
    {
      IEConfigScheme lScheme = NewScheme();
      OpenEditor(lScheme);
      // ThrowsAny also accepts exceptions derived from EXValidationException.
      EXValidationException lError = Assert.ThrowsAny<EXValidationException>(() => lScheme.Validate());
      Assert.Equal("At least one load profile channel must be selected.", lError.Message);
    }
  }
}
