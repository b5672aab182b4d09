/*
 * Checks that hardware data written to the A1120 Hardware page survives save and reopen, appears
 * in the editor's two-column table and reaches the report. It also checks that a short sign-on
 * gives an unknown firmware version. Values are written straight to the page's data items through
 * reflection, not through editor controls. The table is read back by row label after UpdateEditor
 * refreshes it from those items.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.Hardware
{
  /// <summary>
  /// The Hardware page of an A1120 configuration scheme: the hardware data a meter reports, shown
  /// in the page's table.
  /// </summary>
  public class HardwarePageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-hardware-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public HardwarePageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "Hardware");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Requires the page to have exactly one group, or Single throws. The item is found by property
    /// name through reflection. A misspelt name gives a null PropertyInfo and so a
    /// NullReferenceException, and a wrong ETValue gives an InvalidCastException.
    /// </summary>
    private static IEPMUItem<ETValue> Item<ETValue>(IEPage pPage, string pName)
    {
      IEPMUGroup lGroup = pPage.Groups.Cast<IEPMUGroup>().Single();
      return (IEPMUItem<ETValue>)lGroup.GetType().GetProperty(pName).GetValue(lGroup);
    }

    /// <summary>
    /// Returns the label and value cells of the one row whose first cell equals the label. A cell
    /// that holds no string reads as null, and a missing or repeated label makes Single throw.
    /// </summary>
    private static string[] Row(Control pEditor, string pLabel)
    {
      return EPageTestSetUp.Control<DataGridView>(pEditor, "dgvValues").Rows.Cast<DataGridViewRow>()
        .Select(pRow => new[] { pRow.Cells[0].Value as string, pRow.Cells[1].Value as string }).Single(pCells => pCells[0] == pLabel);
    }

    [Fact]
    public void HardwareDataIsSavedReadBackShownAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Hardware data");
      Assert.Contains("Hardware", EPageTestSetUp.PageList(lEditor));
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.Hardware);
      Item<string>(lPage, "SignOn").Value = "05003104A2";
      Item<string>(lPage, "ModelCode").Value = "S11A4S1SS0001-00";
      Item<byte>(lPage, "MeterEquation").Value = 160;
      Item<string>(lPage, "FirmwareBuild").Value = "B12";
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      IEPage lReopenedPage = EPageTestSetUp.Page(lReopened, ENPageType.Hardware);
      Assert.Equal("S11A4S1SS0001-00", Item<string>(lReopenedPage, "ModelCode").Value);
      // The reopened page's editor is refreshed from its items before its table is read.
      lReopenedPage.UpdateEditor();
      Control lPageEditor = (Control)lReopenedPage.Editor;
      Assert.Equal("S11A4S1SS0001-00", Row(lPageEditor, "Model Code")[1]);
      // None of the values written above sets the elements configuration directly, so this row's
      // text is produced by the page from the saved data.
      Assert.Equal("3E - 4WY", Row(lPageEditor, "Elements Configuration")[1]);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("S11A4S1SS0001-00", lReport);
      // In the report, the firmware build follows a bracketed part formed from the sign-on. The
      // next test shows that part as '???.???' when it cannot be formed.
      Assert.Contains("(104.A2): B12", lReport);
    }

    [Fact]
    public void AShortSignOnGivesAnUnknownFirmwareVersion()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Short sign on");
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.Hardware);
      // A four-character sign-on, against the ten characters used in the first test.
      Item<string>(lPage, "SignOn").Value = "0500";
      Item<string>(lPage, "FirmwareBuild").Value = "B12";
      lPage.UpdateEditor();
      Assert.EndsWith("(???.???): B12", Row((Control)lPage.Editor, "Firmware Version")[1]);
    }
  }
}
