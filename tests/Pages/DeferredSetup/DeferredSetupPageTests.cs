/*
 * Checks that the A1120 Deferred Setup page keeps an enabled change-over with its date, hour,
 * minute and billing-reset choice through save and reopen. It also checks that the report prints
 * these values, and that an hour of 24 is refused. xUnit makes a new instance for each test. Each
 * instance gets its own temporary folder and database: the constructor creates them, and Dispose
 * closes and deletes them. No test sees another test's schemes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.DeferredSetup
{
  /// <summary>
  /// The Deferred Setup page of an A1120 configuration scheme: the change-over to the deferred
  /// set-up.
  /// </summary>
  public class DeferredSetupPageTests : IDisposable
  {
    /// <summary>
    /// A new GUID for each instance keeps the folders of separate test instances and runs apart;
    /// Dispose removes this folder with everything in it.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-deferredsetup-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public DeferredSetupPageTests()
    {
      Directory.CreateDirectory(FFolder);
      // The database is opened on the A1120 device libraries, which is what lets NewConfigScheme
      // below build A112040 schemes.
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "DeferredSetup");
    }

    public void Dispose()
    {
      // The database is closed before its folder is deleted.
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void ChangeOverDateIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Change over");
      Assert.Contains("Deferred Setup", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.DeferredSetup).Editor;
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbChangeoverEnabled").SelectedValue = true;
      DateTimePicker lDate = EPageTestSetUp.Control<DateTimePicker>(lPageEditor, "dtpChangeOverDate");
      lDate.Value = new DateTime(2031, 6, 1);
      // Each value is committed by leaving its control, and the test requires that leave to
      // succeed before it sets the next control.
      Assert.True(EPageTestSetUp.Leave(lDate));
      NumericUpDown lHour = EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudHour");
      lHour.Value = 7;
      Assert.True(EPageTestSetUp.Leave(lHour));
      NumericUpDown lMinutes = EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudMinutes");
      lMinutes.Value = 30;
      Assert.True(EPageTestSetUp.Leave(lMinutes));
      EPageTestSetUp.Control<CheckBox>(lPageEditor, "ckDoBillingReset").Checked = true;
      // Save returns the tree item the scheme was stored under, and the reopen below loads the
      // scheme back from the database through that item.
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.DeferredSetup).Editor;
      Assert.Equal(true, EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbChangeoverEnabled").SelectedValue);
      // Only the date part of the picker is compared; the hour and minute are checked on their own
      // spinners.
      Assert.Equal(new DateTime(2031, 6, 1), EPageTestSetUp.Control<DateTimePicker>(lReopenedEditor, "dtpChangeOverDate").Value.Date);
      Assert.Equal(7m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudHour").Value);
      Assert.Equal(30m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudMinutes").Value);
      Assert.True(EPageTestSetUp.Control<CheckBox>(lReopenedEditor, "ckDoBillingReset").Checked);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Change-Over", lReport);
      DateTime lChangeOver = new DateTime(2031, 6, 1, 7, 30, 0);
      // The expected text is built with the same culture-dependent formatters from the values set
      // above: the long date, one space, then the short time of 7:30. The assertion therefore
      // holds under whatever culture the test runs in.
      Assert.Contains(lChangeOver.ToLongDateString() + " " + lChangeOver.ToShortTimeString(), lReport);
    }

    [Fact]
    public void AnHourBeyondTheDayIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Late change over");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.DeferredSetup).Editor;
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbChangeoverEnabled").SelectedValue = true;
      NumericUpDown lHour = EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudHour");
      // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum to Maximum.
      // The refusal therefore comes from the control's range, which the next line pins at 23.
      Assert.Throws<ArgumentOutOfRangeException>(() => lHour.Value = 24);
      Assert.Equal(23m, lHour.Maximum);
    }
  }
}
