/*
 * Checks the display timing part of an AMI configuration scheme's UI Options page. Values typed
 * into the auto scroll and manual dwell boxes are saved and read back in a reopened editor, and
 * the report lists them. An auto scroll time above the box's range is cut to its maximum rather
 * than refused, and the cut value is what gets saved. Each test has its own temp folder and
 * database opened with the AMI device libraries and the MeterUIOptions page.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.MeterUIOptions
{
  /// <summary>
  /// The UI Options page (meter display options) of an AMI configuration scheme, through its
  /// display timing.
  /// </summary>
  public class MeterUIOptionsPageTests : IDisposable
  {
    /// <summary>
    /// A fresh folder per test instance keeps the databases of parallel or repeated tests apart.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-ui-options-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public MeterUIOptionsPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "MeterUIOptions");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Every timing box on the page is a NumericUpDown found by name in the page editor.
    /// </summary>
    private static NumericUpDown Box(Control pEditor, string pName)
    {
      return EPageTestSetUp.Control<NumericUpDown>(pEditor, pName);
    }

    [Fact]
    public void DisplayTimingIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Display timing");
      Assert.Contains("UI Options", EPageTestSetUp.PageList(lEditor));
      // Select gives the page editor control for the page type, used here instead of casting the
      // page's Editor.
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.MeterUIOptions);
      // Dialogs raised while checking the group and typing are answered by EDialogAnswers and then
      // handed to Fail.
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // The Display Timing group box is checked before its boxes are typed into.
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbDisplayTiming").Checked = true;
        Assert.True(EPageTestSetUp.Type(Box(lPageEditor, "ecAutoScrollTime"), "12"));
        Assert.True(EPageTestSetUp.Type(Box(lPageEditor, "ecManualDwellTime"), "240"));
        EPageTestSetUp.Fail(lAnswers);
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = EPageTestSetUp.Select(lReopened, ENPageType.MeterUIOptions);
      // Both values come back unchanged from the database, 12 and 240, inside the box ranges.
      Assert.Equal(12, Box(lReopenedEditor, "ecAutoScrollTime").Value);
      Assert.Equal(240, Box(lReopenedEditor, "ecManualDwellTime").Value);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Display Timing", lReport);
      Assert.Contains("Auto Scroll Time", lReport);
      Assert.Contains("240", lReport);
    }

    [Fact]
    public void AnAutoScrollTimeBeyondThirtySecondsIsCutToThirty()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Scroll too slow");
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.MeterUIOptions);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbDisplayTiming").Checked = true;
        NumericUpDown lScroll = Box(lPageEditor, "ecAutoScrollTime");
        // The auto scroll box runs from 2 to 30.
        Assert.Equal(2, lScroll.Minimum);
        Assert.Equal(30, lScroll.Maximum);
        // Typing 45 is not asserted to be accepted or refused. Only the result matters: the box
        // holds its maximum of 30.
        EPageTestSetUp.Type(lScroll, "45");
        Assert.Equal(30, lScroll.Value);
        EPageTestSetUp.Fail(lAnswers);
      }
      // The cut value is what is saved, so the reopened editor shows 30 and not 45.
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, EPageTestSetUp.Save(lEditor));
      Assert.Equal(30, Box(EPageTestSetUp.Select(lReopened, ENPageType.MeterUIOptions), "ecAutoScrollTime").Value);
    }
  }
}
