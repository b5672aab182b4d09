/*
 * Tests the TLC page of an Alpha configuration scheme for the AlphaPlusPlusPlus meter type, in a
 * fresh database with the A1700 library and only the TLC page plug-in. Values go into text boxes
 * through EPageTestSetUp.Type, which runs each box's Validating and Validated handlers, so a value
 * reaches the page only when its checks pass. One test round-trips power-line and VT compensation
 * values through save, reopen and report. The other shows that an out-of-range line resistance is
 * reported in a message and is not kept.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.TLC
{
  /// <summary>
  /// The TLC page (transformer loss and CT/VT compensation) of an A1700 configuration scheme.
  /// </summary>
  public class TLCPageTests : IDisposable
  {
    /// <summary>
    /// A folder unique to this test instance, holding the database and report.html; Dispose deletes
    /// it after Close.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-tlc-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public TLCPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700), "TLC");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    private static TextBox Text(Control pEditor, string pName)
    {
      return EPageTestSetUp.Control<TextBox>(pEditor, pName);
    }

    private static ECCheckedGroupBox Section(Control pEditor, string pName)
    {
      return EPageTestSetUp.Control<ECCheckedGroupBox>(pEditor, pName);
    }

    [Fact]
    public void LineLossesAndVTCompensationAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Losses", ENMeterType.AlphaPlusPlusPlus);
      Assert.Contains("TLC", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.TLC);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // The outer TLC section is checked first, then the power-line subsection whose length and
        // resistance boxes are typed into next.
        Section(lPageEditor, "cgbTLC").Checked = true;
        Section(lPageEditor, "cgbPowerLine").Checked = true;
        Assert.True(EPageTestSetUp.Type(Text(lPageEditor, "txtLengthP"), "12.5"));
        Assert.True(EPageTestSetUp.Type(Text(lPageEditor, "txtResisP"), "2.5"));
        Section(lPageEditor, "cgbVTCompensation").Checked = true;
        // Only VT compensation is checked by the test, yet CT compensation must read as checked
        // too.
        Assert.True(Section(lPageEditor, "cgbCTCompensation").Checked);
        Assert.True(EPageTestSetUp.Type(Text(lPageEditor, "txtVTRatio"), "120"));
        EPageTestSetUp.Fail(lAnswers);
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = EPageTestSetUp.Select(lReopened, ENPageType.TLC);
      Assert.True(Section(lReopenedEditor, "cgbPowerLine").Checked);
      Assert.True(Section(lReopenedEditor, "cgbVTCompensation").Checked);
      // The length is parsed with the current culture because the box shows it in that format; a
      // text comparison would fail where the decimal separator is a comma.
      Assert.Equal(12.5, double.Parse(Text(lReopenedEditor, "txtLengthP").Text, System.Globalization.CultureInfo.CurrentCulture));
      Assert.Equal("120", Text(lReopenedEditor, "txtVTRatio").Text);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Power Line", lReport);
      Assert.Contains("12.5", lReport);
      Assert.Contains("VT Compensation", lReport);
      Assert.Contains("120", lReport);
    }

    [Fact]
    public void ALineResistanceAboveOneHundredIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Too much resistance", ENMeterType.AlphaPlusPlusPlus);
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.TLC);
      TextBox lResistance = Text(lPageEditor, "txtResisP");
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        Section(lPageEditor, "cgbTLC").Checked = true;
        Section(lPageEditor, "cgbPowerLine").Checked = true;
        Assert.True(EPageTestSetUp.Type(lResistance, "2.5"));
        EPageTestSetUp.Fail(lAnswers);

        // 150 is past the limit of 100. Type's result is ignored here; instead, a message naming
        // both numbers must have been recorded.
        EPageTestSetUp.Type(lResistance, "150");
        Assert.Contains(lAnswers.Errors, pMessage => pMessage.Contains("150") && pMessage.Contains("100"));
      }
      // After the refusal the box still shows the last accepted 2.5, and that value is what gets
      // saved and read back.
      Assert.Equal(2.5, double.Parse(lResistance.Text, System.Globalization.CultureInfo.CurrentCulture));
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, EPageTestSetUp.Save(lEditor));
      Assert.Equal(2.5, double.Parse(Text(EPageTestSetUp.Select(lReopened, ENPageType.TLC), "txtResisP").Text, System.Globalization.CultureInfo.CurrentCulture));
    }
  }
}
