/*
 * Tests the Contactor page of an AMI configuration scheme. Each test gets its own temporary folder
 * and a new database with the AMI device libraries and only the Contactor page, and Dispose closes
 * the setup before deleting that folder. The first test edits the load-limiting and
 * auto-disconnect settings, saves, reopens the scheme, and checks both the controls and the
 * report. The other two check duration boxes, which are validated when the box is left:
 * out-of-range or non-time text is refused with a message that EDialogAnswers collects, and blank
 * text is accepted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.Contactor
{
  /// <summary>
  /// The Contactor page of an AMI configuration scheme: load limiting and auto-disconnect.
  /// </summary>
  public class ContactorPageTests : IDisposable
  {
    /// <summary>
    /// The Guid makes the folder name unique for each test instance, so no two tests share database
    /// files.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-contactor-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public ContactorPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "Contactor");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void LoadLimitingAndAutoDisconnectAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Load limits");
      Assert.Contains("Contactor", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.Contactor).Editor;
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbLoadLimitingAMI").Checked = true;
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbLoadLimitingEnabled").SelectedValue = true;
      EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudLowerLevelTripThreshold").Value = 110.5m;
      // Type returns whether the box accepted the text; 00:02:30 is 150 seconds.
      Assert.True(EPageTestSetUp.Type(EPageTestSetUp.Control<Control>(lPageEditor, "txtLowerLevelTripDuration"), "00:02:30"));
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbAutoDisconnect").Checked = true;
      EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudAutoDisconnectThreshold").Value = 45m;
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      // Reopening reads the saved scheme into a new editor, so the checks below test what was
      // stored, not the editor that was edited.
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.Contactor).Editor;
      Assert.Equal(true, EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbLoadLimitingEnabled").SelectedValue);
      Assert.Equal(110.5m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudLowerLevelTripThreshold").Value);
      Assert.Equal(45m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudAutoDisconnectThreshold").Value);
      Assert.Equal("00:02:30", EPageTestSetUp.Control<Control>(lReopenedEditor, "txtLowerLevelTripDuration").Text);
      // The report is built from the reopened scheme, so it shows the saved values; 110.5 appears
      // with a percent unit.
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Load Limiting Settings", lReport);
      Assert.Contains("110.5 %", lReport);
      Assert.Contains("00:02:30", lReport);
      Assert.Contains("Auto Disconnect Settings", lReport);
    }

    [Fact]
    public void AnAutoArmPeriodLongerThanAByteOfSecondsIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Long auto arm");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.Contactor).Editor;
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbAutoDisconnect").Checked = true;
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // 00:04:15 is 255 seconds, the most a byte holds; 00:05:00 is 300 seconds, so the box
        // refuses it and the range message is recorded.
        Assert.False(EPageTestSetUp.Type(EPageTestSetUp.Control<Control>(lPageEditor, "txtAutoDisconnectAutoArmPeriod"), "00:05:00"));
        Assert.Contains("Time should be between '00:00:00' and '00:04:15'.", lAnswers.Messages);
      }
    }

    [Fact]
    public void ADurationThatIsNoTimeIsRefusedAndABlankOneIsTaken()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Bad durations");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.Contactor).Editor;
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbLoadLimitingAMI").Checked = true;
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbAutoDisconnect").Checked = true;
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        Assert.False(TypeKeys(lPageEditor, "txtLowerLevelTripDuration", "soon"));
        Assert.False(TypeKeys(lPageEditor, "txtAutoDisconnectDuration", "soon"));
        // Each refused box adds one error, so the two bad durations give exactly two.
        Assert.Equal(2, lAnswers.Errors.Count());
        // A blank duration passes validation, unlike text that is not a time.
        Assert.True(TypeKeys(lPageEditor, "txtLowerLevelTripDuration", ""));
      }
    }

    /// <summary>
    /// Types over the text as a user does: keys reach the box without its Text setter, which would
    /// put back the last accepted text before the box is left.
    /// </summary>
    private static bool TypeKeys(Control pPageEditor, string pName, string pText)
    {
      TextBox lBox = EPageTestSetUp.Control<TextBox>(pPageEditor, pName);
      lBox.SelectAll();
      lBox.SelectedText = pText;
      // Leave runs the box's validation and returns whether the typed text was kept.
      return EPageTestSetUp.Leave(lBox);
    }
  }
}
