/*
 * Drives the Meter Options page of a configuration scheme through its editor: values are set in
 * the page's controls, the scheme is saved and reopened from the database, and then the controls
 * and the scheme's report are checked. Each test instance works in a fresh temporary folder. Its
 * database is opened in the constructor, and Dispose closes it and deletes the folder. The last
 * test swaps that database for one whose A1120 test meter answers both VAh configuration sets.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.ReadPages;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.MeterOptions
{
  /// <summary>
  /// The Meter Options page of an AMI configuration scheme, through its voltage monitoring
  /// options.
  /// </summary>
  public class MeterOptionsPageTests : IDisposable
  {
    /// <summary>
    /// A new GUID for each instance keeps each test's files apart, and Dispose deletes the folder
    /// with everything in it.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-meter-options-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public MeterOptionsPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "MeterOptions");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    private static NumericUpDown Box(Control pEditor, string pName)
    {
      return EPageTestSetUp.Control<NumericUpDown>(pEditor, pName);
    }

    [Fact]
    public void VoltageMonitoringIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Meter options");
      Assert.Contains("Meter Options", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.MeterOptions);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbVoltageMonitoring").Checked = true;
        Box(lPageEditor, "nudUnderVoltageThreshold").Value = 205;
        Box(lPageEditor, "nudOverVoltageThreshold").Value = 265;
        Box(lPageEditor, "nudUnderVoltageConfirmationTime").Value = 45;
        EPageTestSetUp.Fail(lAnswers);
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      // The values are checked in a second editor opened from the saved tree item, so they must
      // have gone through the database rather than staying in the first editor's controls.
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = EPageTestSetUp.Select(lReopened, ENPageType.MeterOptions);
      Assert.True(EPageTestSetUp.Control<ECCheckedGroupBox>(lReopenedEditor, "cgbVoltageMonitoring").Checked);
      Assert.Equal(205, Box(lReopenedEditor, "nudUnderVoltageThreshold").Value);
      Assert.Equal(265, Box(lReopenedEditor, "nudOverVoltageThreshold").Value);
      Assert.Equal(45, Box(lReopenedEditor, "nudUnderVoltageConfirmationTime").Value);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Voltage Monitoring", lReport);
      // The report prints the thresholds with one decimal and their unit, so 205 becomes 205.0
      // Volts. The confirmation time is printed as a whole number of seconds.
      Assert.Contains("205.0 Volts", lReport);
      Assert.Contains("265.0 Volts", lReport);
      Assert.Contains("45 Seconds", lReport);
    }

    [Fact]
    public void AnOverVoltageThresholdAboveThreeHundredVoltsIsNotTaken()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Too high");
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.MeterOptions);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbVoltageMonitoring").Checked = true;
        NumericUpDown lOver = Box(lPageEditor, "nudOverVoltageThreshold");
        Assert.Equal(300, lOver.Maximum);
        // The value is typed as text and only taken once EPageTestSetUp.Leave has run. A
        // NumericUpDown clamps an out-of-range entry to its Maximum, so 320 becomes 300.
        lOver.Text = "320";
        EPageTestSetUp.Leave(lOver);
        Assert.Equal(300, lOver.Value);
        EPageTestSetUp.Fail(lAnswers);
      }
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, EPageTestSetUp.Save(lEditor));
      // The report of the saved and reopened scheme shows the clamped 300, so the typed 320 never
      // reached the scheme.
      Assert.Contains("300.0 Volts", EPageTestSetUp.Report(lReopened.Scheme, FFolder));
    }

    /// <summary>
    /// An A1120 with both VAh registers: each register's calculation is reported under its own
    /// title.
    /// </summary>
    [Fact]
    public void EachVAhRegisterIsReportedUnderItsOwnTitle()
    {
      // The database opened by the constructor is closed first so that a second one, with its own
      // meter type manager, can be opened. Dispose then closes this one instead, and because its
      // folder lies inside FFolder, the same recursive delete removes it.
      EPageTestSetUp.Close();
      EPageTestSetUp.MeterTypeFactory();
      ECReadPagesTestMeterType lMeterType = new ECReadPagesTestMeterType();
      lMeterType.SetTypes.Add(ENPMUSetType.VAh1ConfigurationA1120);
      lMeterType.SetTypes.Add(ENPMUSetType.VAh2ConfigurationA1120);
      IEDBConnection lDB = EPageTestSetUp.Open(Directory.CreateDirectory(Path.Combine(FFolder, "vah")).FullName, new ECReadPagesTestMeterTypeManager(ENMeterFamily.A112040, lMeterType), "MeterOptions");
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(lDB, ENMeterFamily.A112040, "VAh");
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.MeterOptions);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbVAh1Configuration").Checked = true;
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbVAh2Configuration").Checked = true;
        EPageTestSetUp.Fail(lAnswers);
      }
      // The report is taken from the editor's unsaved scheme. "VAh(2) Calculation" does not
      // contain "VAh Calculation", so passing both checks takes two distinct titles.
      string lReport = EPageTestSetUp.Report(lEditor.Scheme, FFolder);
      Assert.Contains("VAh Calculation", lReport);
      Assert.Contains("VAh(2) Calculation", lReport);
    }
  }
}
