/*
 * Checks the A1700 Recorder events page on the test meter-type manager. A chosen quantity, upper
 * limit and set time must survive save and reopen and reach the report, with defaults for the
 * fields left unset. The check chosen must be the check reported, and the two limit-disable boxes
 * must not both be ticked. Combo-box entries are picked by their displayed text through Choose.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Billing;
using TELLERA.Tests.Pages.InputModule;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.InstrumentationEvents
{
  /// <summary>
  /// The Instrumentation Events page of an A1700 configuration scheme: the event triggers.
  /// </summary>
  public class InstrumentationEventsPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-instrevents-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public InstrumentationEventsPageTests()
    {
      Directory.CreateDirectory(FFolder);
      // The device libraries' set-up installs the meter-type plug-in's factory, which the test
      // meter types are built with.
      EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700);
      // This is the same test manager the input-module tests use; its meter type also offers the
      // instrumentation-event sets.
      FDB = EPageTestSetUp.Open(FFolder, new ECModuleTestMeterTypeManager(), "InstrumentationEvents");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    private static void Choose(ComboBox pBox, string pText)
    {
      // FindStringExact matches the whole item text without regard to case and returns -1 when
      // nothing matches.
      int lIndex = pBox.FindStringExact(pText);
      // Without this check, -1 would simply clear the selection and the test would carry on; with
      // it, the failure message names the missing entry.
      Assert.True(lIndex >= 0, pText);
      pBox.SelectedIndex = lIndex;
    }

    [Fact]
    public void EventTriggerIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Voltage events");
      Assert.Contains("Recorder events", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.InstrumentationEvents).Editor;
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbQuantity"), "RMS volts");
      // The limit box is set through Control.Text, so the test does not depend on the control's
      // concrete type.
      EPageTestSetUp.Control<Control>(lPageEditor, "txtUpperLimit").Text = "250";
      EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudSetTime").Value = 12;
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.InstrumentationEvents).Editor;
      Assert.Equal("RMS volts", EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbQuantity").Text);
      Assert.Equal(12m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudSetTime").Value);
      string lReport = EPageActions.Words(EPageTestSetUp.Report(lReopened.Scheme, FFolder));
      // The fields left unset come out as defaults: check System and lower limit 0.0. The upper
      // limit typed as 250 is reported with one decimal place, and the set time as the 12 entered.
      Assert.Contains("Recorder event 1: Quantity: RMS volts, Check: System, Upper Limit: 250.0, Lower Limit: 0.0, Set time 12", lReport);
    }

    /// <summary>
    /// The check chosen in the editor is the check the report gives.
    /// </summary>
    [Fact]
    public void CheckChosenIsTheCheckReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Per phase events");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.InstrumentationEvents).Editor;
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbQuantity"), "RMS volts");
      // Per Phase differs from the System default seen in the first test, so the report's check
      // must come from this choice and not from the default.
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbCheck"), "Per Phase");
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      string lReport = EPageActions.Words(EPageTestSetUp.Report(lReopened.Scheme, FFolder));
      Assert.Contains("Recorder event 1: Quantity: RMS volts, Check: Per Phase,", lReport);
    }

    [Fact]
    public void BothLimitsCannotBeDisabled()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "No limits");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.InstrumentationEvents).Editor;
      Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbQuantity"), "RMS volts");
      // The lower-limit disable is ticked first.
      EPageTestSetUp.Control<CheckBox>(lPageEditor, "ckLowerLimitDisable").Checked = true;
      CheckBox lUpperDisable = EPageTestSetUp.Control<CheckBox>(lPageEditor, "ckUpperLimitDisable");
      lUpperDisable.Checked = true;
      // Ticking the upper-limit disable second is undone, so the box ticked last is the one
      // refused, while the lower one stays ticked.
      Assert.False(lUpperDisable.Checked);
      Assert.True(EPageTestSetUp.Control<CheckBox>(lPageEditor, "ckLowerLimitDisable").Checked);
    }
  }
}
