/*
 * Drives the Time and Date page of a new AMI configuration scheme through its editor controls,
 * saves the scheme, reopens it from the database, and checks both the reopened controls and the
 * generated report. The constructor gives each test its own temporary folder and database, and
 * Dispose closes and deletes them. xUnit builds a fresh instance for each test, so the tests share
 * no state. Choose selects combo box items by the text they display. The read-only checks depend
 * on how the page reacts to the DLS enabled choice.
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

namespace TELLERA.Tests.Pages.TimeAndDate
{
  /// <summary>
  /// The Time and Date page (time adjustment and daylight saving) of an AMI configuration scheme.
  /// </summary>
  public class TimeAndDatePageTests : IDisposable
  {
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so each instance's folder name is unique
    /// under the temp path.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-time-date-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public TimeAndDatePageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "TimeAndDate");
    }

    public void Dispose()
    {
      // This runs before the folder is removed, because the database opened in the constructor
      // lives inside that folder.
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    private static ComboBox Box(Control pEditor, string pName)
    {
      return EPageTestSetUp.Control<ComboBox>(pEditor, pName);
    }

    private static void Choose(ComboBox pBox, string pText)
    {
      // GetItemText gives the text the box shows for each item, honouring any display member, so
      // the tests match what a user sees rather than the item objects.
      string[] lTexts = pBox.Items.Cast<object>().Select(pItem => pBox.GetItemText(pItem)).ToArray();
      int lIndex = Array.IndexOf(lTexts, pText);
      // When the text is missing, the failure message lists every available text joined by " | ",
      // which shows at once what the box offers.
      Assert.True(lIndex >= 0, string.Join(" | ", lTexts));
      pBox.SelectedIndex = lIndex;
    }

    [Fact]
    public void TimeAdjustmentAndDaylightSavingAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Clock");
      Assert.Contains("Time and Date", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.TimeAndDate);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbTimeAdjustment").Checked = true;
        EPageTestSetUp.Control<RadioButton>(lPageEditor, "rbAdjustTime").Checked = true;
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbDaylightSavingSetup").Checked = true;
        Choose(Box(lPageEditor, "cbDLSEnabled"), "Enabled");
        Choose(Box(lPageEditor, "cbAdvanceMonth"), "March");
        Choose(Box(lPageEditor, "cbAdvanceDay"), "Saturday");
        Choose(Box(lPageEditor, "cbRetardMonth"), "October");
        EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudRetardHour").Value = 3;
        // This is called while lAnswers is still in scope, before the using block disposes it.
        EPageTestSetUp.Fail(lAnswers);
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      // The values are read back through a second editor opened from the saved tree item, so the
      // assertions below see what was stored rather than the first editor's controls.
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = EPageTestSetUp.Select(lReopened, ENPageType.TimeAndDate);
      Assert.True(EPageTestSetUp.Control<RadioButton>(lReopenedEditor, "rbAdjustTime").Checked);
      Assert.Equal("Enabled", Box(lReopenedEditor, "cbDLSEnabled").Text);
      Assert.Equal("March", Box(lReopenedEditor, "cbAdvanceMonth").Text);
      Assert.Equal("Saturday", Box(lReopenedEditor, "cbAdvanceDay").Text);
      Assert.Equal("October", Box(lReopenedEditor, "cbRetardMonth").Text);
      Assert.Equal(3, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudRetardHour").Value);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Meter Time Adjustment", lReport);
      Assert.Contains("Gradually adjust to PC/HHU clock", lReport);
      Assert.Contains("Daylight Saving Setup", lReport);
      Assert.Contains("March, 1, 0", lReport);
      Assert.Contains("October, 3, 0", lReport);
    }

    [Fact]
    public void NewSchemeAdvancesAndRetardsOnTheLastSundays()
    {
      Control lPageEditor = EPageTestSetUp.Select(EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Default clock"), ENPageType.TimeAndDate);
      // Neither week box is set here, so these are the values a fresh scheme starts with.
      Assert.Equal("Ordinal last", Box(lPageEditor, "cbAdvanceWeek").Text);
      Assert.Equal("Ordinal last", Box(lPageEditor, "cbRetardWeek").Text);
    }

    [Fact]
    public void DisabledDaylightSavingClosesItsDatesAndIsReportedDisabled()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "No daylight saving");
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.TimeAndDate);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbDaylightSavingSetup").Checked = true;
        Choose(Box(lPageEditor, "cbDLSEnabled"), "Enabled");
        // While daylight saving is enabled the date boxes can be edited; switching to Disabled
        // must make them read-only.
        Assert.False(((ECReadOnlyComboBox)Box(lPageEditor, "cbAdvanceMonth")).ReadOnly);
        Choose(Box(lPageEditor, "cbDLSEnabled"), "Disabled");
        Assert.True(((ECReadOnlyComboBox)Box(lPageEditor, "cbAdvanceMonth")).ReadOnly);
        Assert.True(((ECReadOnlyComboBox)Box(lPageEditor, "cbRetardMonth")).ReadOnly);
        EPageTestSetUp.Fail(lAnswers);
      }
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, EPageTestSetUp.Save(lEditor));
      Assert.Equal("Disabled", Box(EPageTestSetUp.Select(lReopened, ENPageType.TimeAndDate), "cbDLSEnabled").Text);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Disabled", lReport);
      // Once daylight saving is disabled, the report leaves out the retard dates.
      Assert.DoesNotContain("Retard On", lReport);
    }
  }
}
