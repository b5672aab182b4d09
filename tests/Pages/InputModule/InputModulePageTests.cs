/*
 * Checks the A1700 Input Module page. Synchronisation mode and cumulative-register format must
 * survive save and reopen and reach the report, and a decimal count equal to the digit count must
 * be refused. The database is opened on the test meter-type manager, whose meter type offers the
 * input-module sets. Before any control is used, ShowPage shows the scheme editor form and selects
 * the page in its list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Billing;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.InputModule
{
  /// <summary>
  /// The Input Module page of an A1700 configuration scheme: install, synchronisation and the
  /// register format of an input.
  /// </summary>
  public class InputModulePageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-inputmodule-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public InputModulePageTests()
    {
      Directory.CreateDirectory(FFolder);
      // The device libraries' set-up installs the meter-type plug-in's factory, which the test
      // meter types are built with.
      EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700);
      // The return value of DeviceLibraries is not used; the test manager is passed in its place.
      FDB = EPageTestSetUp.Open(FFolder, new ECModuleTestMeterTypeManager(), "InputModule");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// The scheme editor on screen with the page chosen: the editor keeps only the tabs that show
    /// something, which it can tell only when on screen.
    /// </summary>
    private static Control ShowPage(IUSchemeEditor pEditor)
    {
      // The page is fetched before the form is shown, and the name of its plug-in then locates its
      // entry in the editor's page list.
      IEPage lPage = EPageTestSetUp.Page(pEditor, ENPageType.InputModule);
      ((Form)pEditor).Show();
      ((Control)pEditor).Controls.OfType<ListBox>().Single().SelectedIndex = EPageTestSetUp.PageList(pEditor).IndexOf(lPage.PlugIn.Name);
      // The caller gets the page's editor control after the list selection has brought the page
      // forward.
      return (Control)lPage.Editor;
    }

    [Fact]
    public void SynchronisationAndRegisterFormatAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Input module");
      Assert.Contains("Pulse Input", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = ShowPage(lEditor);
      // A new scheme starts with the input module installed.
      Assert.True(EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbInputModuleInstall").Checked);
      EPageTestSetUp.Control<CheckBox>(lPageEditor, "ckExternalEndOfIntegrationInputMode").Checked = true;
      // Seven digits and two decimals keep the decimals fewer than the digits, which the refusal
      // test below shows is required.
      EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudCumDigits").Value = 7;
      EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudCumDecimals").Value = 2;
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = ShowPage(lReopened);
      Assert.True(EPageTestSetUp.Control<CheckBox>(lReopenedEditor, "ckExternalEndOfIntegrationInputMode").Checked);
      Assert.Equal(7m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudCumDigits").Value);
      Assert.Equal(2m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudCumDecimals").Value);
      // The expected phrase runs across several report fields, so it is matched against the report
      // as EPageActions.Words returns it, not against the raw report text.
      string lReport = EPageActions.Words(EPageTestSetUp.Report(lReopened.Scheme, FFolder));
      Assert.Contains("External end of integration input mode: Yes Register Format Cumulative Register Display No. of digits: 7 No. of decimals: 2", lReport);
    }

    [Fact]
    public void DecimalsAsManyAsTheDigitsAreRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Too many decimals");
      Control lPageEditor = ShowPage(lEditor);
      NumericUpDown lDigits = EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudCumDigits");
      NumericUpDown lDecimals = EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudCumDecimals");
      lDigits.Value = 4;
      lDecimals.Value = 2;
      // With 4 digits, asking for 4 decimals is refused without an exception reaching the test,
      // and the control keeps its previous 2.
      lDecimals.Value = 4;
      Assert.Equal(2m, lDecimals.Value);
    }
  }
}
