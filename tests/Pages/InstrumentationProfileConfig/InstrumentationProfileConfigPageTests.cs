/*
 * Checks the AMI instrumentation profile Config page. A 15-minute capture period and one channel
 * storing the maximum of frequency must survive save and reopen, show in the channel list and
 * reach the report. Choosing RMS current must offer System as the only phase. Entries are picked
 * by displayed text through Choose, which fails with the text it could not find.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.InstrumentationProfileConfig
{
  /// <summary>
  /// The Instrumentation Profile Config page of an AMI configuration scheme: the capture period,
  /// the channels and the clearing of the profile.
  /// </summary>
  public class InstrumentationProfileConfigPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-ipconfig-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public InstrumentationProfileConfigPageTests()
    {
      Directory.CreateDirectory(FFolder);
      // The database is opened on the AMI device libraries, so the schemes below are AMI
      // configuration schemes.
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "InstrumentationProfileConfig");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    private static void Choose(ComboBox pBox, string pText)
    {
      // FindStringExact ignores case and returns -1 for text that is not in the list.
      int lIndex = pBox.FindStringExact(pText);
      // The check runs before SelectedIndex is set, because -1 would silently clear the selection
      // instead of failing.
      Assert.True(lIndex >= 0, pText);
      pBox.SelectedIndex = lIndex;
    }

    [Fact]
    public void PeriodAndChannelsAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Profile set up");
      Assert.Contains("Config", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.InstrProfConfig).Editor;
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbPeriod"), "15 minutes");
      // No phase is chosen and no separate add step is taken. The reopened list still holds
      // channel 1 with the System phase and the chosen storage.
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbValue"), "Frequency (Hz)");
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbStorage"), "Maximum");
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.InstrProfConfig).Editor;
      Assert.Equal("15 minutes", EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbPeriod").Text);
      Assert.Equal("Channel 1: Frequency (Hz): System: Maximum", EPageTestSetUp.Control<ListBox>(lReopenedEditor, "lbChannels").Items[0]);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      // The period is matched as the whole text between a closing and an opening angle bracket, so
      // a longer string that merely contains it does not satisfy the check.
      Assert.Contains(">15 minutes<", lReport);
      Assert.Contains("1 - Maximum Frequency (Hz)", lReport);
    }

    [Fact]
    public void OnlyTheSystemPhaseIsOfferedForAChannel()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Phases");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.InstrProfConfig).Editor;
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbValue"), "RMS Current");
      ComboBox lPhase = EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbPhase");
      // Items are compared through GetItemText, so whatever objects fill the list, their displayed
      // texts must be exactly the single entry System.
      Assert.Equal(new[] { "System" }, lPhase.Items.Cast<object>().Select(pItem => lPhase.GetItemText(pItem)).ToArray());
    }
  }
}
