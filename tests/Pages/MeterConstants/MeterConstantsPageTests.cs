/*
 * Checks the CT settings of the A1120 Meter Constants page. A 200 primary with its secondary and
 * display choice must survive save and reopen and give ratio 40 in the report. A ratio above 500:1
 * must be refused with a message and the old secondary kept, and an empty primary must be refused
 * with an error. EDialogAnswers captures the dialogs raised during an edit, and the tests read its
 * Messages or Errors inside the using block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.MeterConstants
{
  /// <summary>
  /// The Meter Constants page of an A1120 configuration scheme: the CT ratio and how the meter
  /// shows it.
  /// </summary>
  public class MeterConstantsPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-meterconstants-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public MeterConstantsPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "MeterConstants");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void CTRatioIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "CT meter");
      Assert.Contains("Meter Constants", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.MeterConstants).Editor;
      EPageTestSetUp.Control<RadioButton>(lPageEditor, "rbCurrentCT").Checked = true;
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbCurrentPrimary").SelectedValue = 200u;
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbDisplayedAs").SelectedValue = false;
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.MeterConstants).Editor;
      Assert.True(EPageTestSetUp.Control<RadioButton>(lReopenedEditor, "rbCurrentCT").Checked);
      Assert.Equal("200", EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbCurrentPrimary").Text);
      // The secondary is left at its default 5, so the ratio is 200 / 5 = 40, which the report
      // prints as 40.000.
      Assert.Equal("5", EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbCurrentSecondary").Text);
      Assert.Equal(false, EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbDisplayedAs").SelectedValue);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Current Connection", lReport);
      Assert.Contains("40.000", lReport);
      Assert.Contains("CT Ratio Display", lReport);
    }

    [Fact]
    public void ACTRatioAboveFiveHundredToOneIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Large CT");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.MeterConstants).Editor;
      EPageTestSetUp.Control<RadioButton>(lPageEditor, "rbCurrentCT").Checked = true;
      // A primary of 2500 against the default secondary 5 gives 500:1, still within the limit.
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbCurrentPrimary").SelectedValue = 2500u;
      // Dialog capture is scoped to the one step expected to raise the message, and the using
      // block disposes it afterwards.
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // Changing the secondary to 1 would make the ratio 2500:1, which is what gets refused.
        EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbCurrentSecondary").SelectedValue = 1u;
        Assert.Contains("The CT ratio must not exceed 500:1.", lAnswers.Messages);
      }
      // After the refusal the secondary is back at 5, so the ratio field shows 2500 / 5 = 500.000.
      Assert.Equal("5", EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbCurrentSecondary").Text);
      Assert.Equal("500.000", EPageTestSetUp.Control<Control>(lPageEditor, "txtCurrentRatio").Text);
    }

    [Fact]
    public void AnEmptyCTPrimaryIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Empty CT");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.MeterConstants).Editor;
      EPageTestSetUp.Control<RadioButton>(lPageEditor, "rbCurrentCT").Checked = true;
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // Type returns false when the typed text is not accepted. An empty primary must be
        // rejected and must record at least one error.
        Assert.False(EPageTestSetUp.Type(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbCurrentPrimary"), ""));
        Assert.NotEmpty(lAnswers.Errors);
      }
    }
  }
}
