/*
 * Tests the Load Profile page of a reading built from an A1140 results file. Each test builds a
 * hex text day of profile with Profile, imports it through Import, and checks the values on the
 * page editor's report grid, in the page's report written as CSV, or in the reading's own CSV
 * export. The constructor and Dispose run around each test, so each test gets a fresh temporary
 * folder, database and meter type. Dispose closes the test database, disposes every open form and
 * resets the framework's global state, so later tests start clean.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.ReadPages
{
  /// <summary>
  /// The Load Profile page (LoadProfile.sspg) of a reading made from an A1140's results.
  /// </summary>
  public class LoadProfilePageTests : IDisposable
  {
    /// <summary>
    /// The GUID suffix gives each test instance its own folder, so tests never share or collide on
    /// results, report or CSV files.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-loadprofile-tests-" + Guid.NewGuid().ToString("N"));
    private readonly ECReadPagesTestMeterType FMeterType = new ECReadPagesTestMeterType();
    private readonly Form FForm = new Form();
    private readonly IEDBConnection FDB;

    public LoadProfilePageTests()
    {
      Directory.CreateDirectory(FFolder);
      FMeterType.SetTypes.Add(ENPMUSetType.LoadProfile);
      // Profile pads its text to the same 512 given here for the LPD blocks, so each built day
      // fills exactly that length.
      FMeterType.MapTextBlocks(ENPMUItemType.LoadProfileData, "LPD", 512, 704);
      FDB = EReadPagesTestSetUp.Open(FFolder, ENMeterFamily.A112040, FMeterType);
    }

    public void Dispose()
    {
      EReadPagesTestSetUp.Close();
      // OpenForms is copied to a list first because disposing a form removes it from
      // Application.OpenForms, and changing that collection while it is being enumerated would
      // throw.
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FForm.Dispose();
      EGFwk.Reset();
      // The delete is recursive, so the results and CSV files the tests wrote are removed together
      // with the folder.
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// A day of the A1140's profile: the day marker with its time (seconds since 1970, low byte
    /// first), channels 0 and 1 at 30 minutes, then the periods (status, then five digits and an
    /// exponent digit a channel), padded with FF as the meter pads its buffer.
    /// </summary>
    private static string Profile(params string[] pPeriods)
    {
      uint lSeconds = (uint)(new DateTime(2024, 1, 15) - new DateTime(1970, 1, 1)).TotalSeconds;
      string lTime = string.Concat(BitConverter.GetBytes(lSeconds).Select(pByte => pByte.ToString("X2")));
      // The total is 2 + 8 + 4 + 2 = 16 characters before the periods. Each period passed in is 14
      // characters: a 2-character status and two 6-character channel fields.
      return ("E4" + lTime + "0003" + "09" + string.Concat(pPeriods)).PadRight(512, 'F');
    }

    private IEReading Import(string pProfile)
    {
      // Every test imports under the same results name; they do not clash because each test has
      // its own folder and database.
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "LP000001", "000000", "LPD001 " + EReadPagesTestSetUp.AsBlockData(pProfile));
      return EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);
    }

    [Fact]
    public void ReadingShowsTheProfileValuesInTheReportAndTheCSV()
    {
      // The two periods' first channel fields are the ones that appear as 1234 and 1235 in the
      // grid and the CSVs below.
      IEReading lReading = Import(Profile("00" + "012346" + "000506", "00" + "012356" + "000516"));
      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.LoadProfile));

      ComboBox lStartDate = EReadPagesTestSetUp.Find<ComboBox>(lEditor, "cbStartDate");
      Assert.Equal(new object[] { new DateTime(2024, 1, 15) }, lStartDate.Items.Cast<object>().ToArray());
      ListBox lChannels = EReadPagesTestSetUp.Find<ListBox>(lEditor, "lbChannelList");
      Assert.Equal(new[] { "Import W", "Export W" }, lChannels.Items.Cast<string>().ToArray());
      TabControl lTabs = EReadPagesTestSetUp.Find<TabControl>(lEditor, "tbcLoadProfileData");
      // The report tab is selected before a date and a channel are chosen, and the grid is read
      // only after both are set.
      lTabs.SelectedTab = lTabs.TabPages.Cast<TabPage>().Single(pTab => pTab.Name == "tbpReport");
      lStartDate.SelectedIndex = 0;
      lChannels.SelectedIndex = 0;
      DataGridView lGrid = EReadPagesTestSetUp.Find<DataGridView>(lEditor, "dgvLoadProfileReport");
      // Cell 0 is skipped; cells 1 to 3 are joined as start time, end time and value, and the
      // new-row placeholder is left out.
      Assert.Equal(new[] { "00:00 00:30 1234", "00:30 01:00 1235" },
        lGrid.Rows.Cast<DataGridViewRow>().Where(pRow => !pRow.IsNewRow).Select(pRow => pRow.Cells[1].Value + " " + pRow.Cells[2].Value + " " + pRow.Cells[3].Value));

      string lFile = Path.Combine(FFolder, "LoadProfile.csv");
      // EDialogAnswers supplies lFile as the answer to the file dialog while the export runs. Its
      // scope ends once the export has been written.
      using (new EDialogAnswers(pFileName: lFile))
        lReading.GetType().GetMethod("SendLoadProfileToCSV").Invoke(lReading, null);
      string lCSV = File.ReadAllText(lFile);
      Assert.Contains("1234", lCSV);
      Assert.Contains("1235", lCSV);
      Assert.Contains("51", lCSV);
    }

    /// <summary>
    /// A channel field holding F is no reading: the record and the rest of the day are dropped.
    /// </summary>
    [Fact]
    public void PeriodWithAnInvalidChannelEndsTheDay()
    {
      // Only the second period's first channel field holds an F. The third period is valid, but
      // its value 1236 must still be missing, which shows that everything after the bad record is
      // dropped, not just the record itself.
      IEReading lReading = Import(Profile("00" + "012346" + "000506", "00" + "01F356" + "000516", "00" + "012366" + "000526"));
      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.LoadProfile);

      // The page fills a new report, which is then written to a file as CSV so its text can be
      // searched.
      IEReport lReport = EGScheme.Factory.NewReport();
      lPage.PopulateReport(lReport);
      string lFile = Path.Combine(FFolder, "report.csv");
      using (StreamWriter lWriter = new StreamWriter(lFile))
        lReport.WriteToCSV(lWriter);
      string lCSV = File.ReadAllText(lFile);
      Assert.Contains("1234", lCSV);
      Assert.DoesNotContain("1235", lCSV);
      Assert.DoesNotContain("1236", lCSV);
    }

    /// <summary>
    /// A configuration change at 00:30 from 30 to 15 minute periods: the periods after it end on
    /// the new 15 minute boundaries.
    /// </summary>
    [Fact]
    public void ConfigurationChangeEndsTheNextPeriodsOnTheNewPeriod()
    {
      uint lSeconds = (uint)(new DateTime(2024, 1, 15, 0, 30, 0) - new DateTime(1970, 1, 1)).TotalSeconds;
      // The change record has the same layout as the day marker: a marker, a time that is 30
      // minutes after the day's start, the channel field and a period field. Only the period field
      // differs, 07 here against 09 in Profile.
      string lChange = "E8" + string.Concat(BitConverter.GetBytes(lSeconds).Select(pByte => pByte.ToString("X2"))) + "0003" + "07";
      IEReading lReading = Import(Profile("00" + "012346" + "000506", lChange, "00" + "012356" + "000516", "00" + "012366" + "000526"));
      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.LoadProfile));

      TabControl lTabs = EReadPagesTestSetUp.Find<TabControl>(lEditor, "tbcLoadProfileData");
      lTabs.SelectedTab = lTabs.TabPages.Cast<TabPage>().Single(pTab => pTab.Name == "tbpReport");
      EReadPagesTestSetUp.Find<ComboBox>(lEditor, "cbStartDate").SelectedIndex = 0;
      EReadPagesTestSetUp.Find<ListBox>(lEditor, "lbChannelList").SelectedIndex = 0;
      DataGridView lGrid = EReadPagesTestSetUp.Find<DataGridView>(lEditor, "dgvLoadProfileReport");
      // First period: it starts at 00:00 and ends at 00:30 under the 30 minute setting. The change
      // comes at 00:30, so the next periods end on 15 minute steps, 00:45 and then 01:00.
      Assert.Equal(new[] { "00:00 00:30 1234", "00:30 00:45 1235", "00:45 01:00 1236" },
        lGrid.Rows.Cast<DataGridViewRow>().Where(pRow => !pRow.IsNewRow).Select(pRow => pRow.Cells[1].Value + " " + pRow.Cells[2].Value + " " + pRow.Cells[3].Value));
    }

    /// <summary>
    /// Under a culture of another calendar (Thai: the year 2567 for 2024) the report still finds
    /// each day's periods.
    /// </summary>
    [Fact]
    public void ReportFindsTheDaysUnderACultureOfAnotherCalendar()
    {
      IEReading lReading = Import(Profile("00" + "012346" + "000506"));
      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.LoadProfile);

      IEReport lReport = EGScheme.Factory.NewReport();
      // The old culture is saved so the finally block can restore it. Otherwise th-TH would stay
      // on this thread for any later test, even if PopulateReport throws.
      System.Globalization.CultureInfo lCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
      System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
      try
      {
        lPage.PopulateReport(lReport);
      }
      finally
      {
        System.Threading.Thread.CurrentThread.CurrentCulture = lCulture;
      }
      // The CSV is written after the culture has been restored, so only PopulateReport runs under
      // the other calendar.
      string lFile = Path.Combine(FFolder, "report.csv");
      using (StreamWriter lWriter = new StreamWriter(lFile))
        lReport.WriteToCSV(lWriter);
      Assert.Contains("1234", File.ReadAllText(lFile));
    }
  }
}
