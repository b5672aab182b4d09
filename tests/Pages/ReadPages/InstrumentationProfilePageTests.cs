using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using Xunit;

namespace TELLERA.Tests.Pages.ReadPages
{
  /// <summary>
  /// The Instrumentation Profile page (InstrumentationProfile.sspg) and the Read Summary page
  /// (ReadSummary.sspg) of readings made from an A1140's results.
  /// </summary>
  public class InstrumentationProfilePageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-instprofile-tests-" + Guid.NewGuid().ToString("N"));
    private readonly Form FForm = new Form();
    private readonly IEDBConnection FDB;

    public InstrumentationProfilePageTests()
    {
      Directory.CreateDirectory(FFolder);
      ECReadPagesTestMeterType lMeterType = new ECReadPagesTestMeterType();
      lMeterType.SetTypes.Add(ENPMUSetType.InstProfileA1140);
      lMeterType.SetTypes.Add(ENPMUSetType.ReadSummary);
      lMeterType.MapTextBlocks(ENPMUItemType.PMU960, "IPD", 512, 507);
      FDB = EReadPagesTestSetUp.Open(FFolder, ENMeterFamily.A112040, lMeterType);
    }

    public void Dispose()
    {
      EReadPagesTestSetUp.Close();
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// A day of the A1140's instrumentation profile: the day marker and time, eight channel
    /// configurations (phase A volts, phase A current, six off), 30 minutes, average storage, the
    /// event word, then the periods (status, then sign, exponent and six digits a channel).
    /// </summary>
    private static string Profile(params string[] pPeriods)
    {
      uint lSeconds = (uint)(new DateTime(2024, 1, 15) - new DateTime(1970, 1, 1)).TotalSeconds;
      string lTime = string.Concat(BitConverter.GetBytes(lSeconds).Select(pByte => pByte.ToString("X2")));
      return ("E4" + lTime + "0012" + "0011" + string.Concat(Enumerable.Repeat("0000", 6)) + "09" + "00" + "00000000" + string.Concat(pPeriods)).PadRight(512, 'F');
    }

    private static string ReportText(IEPage pPage, string pFile)
    {
      IEReport lReport = EGScheme.Factory.NewReport();
      pPage.PopulateReport(lReport);
      using (StreamWriter lWriter = new StreamWriter(pFile))
        lReport.WriteToCSV(lWriter);
      return File.ReadAllText(pFile);
    }

    [Fact]
    public void ReadingShowsTheProfileValues()
    {
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "IP000001", "000000",
        "IPD001 " + EReadPagesTestSetUp.AsBlockData(Profile("00" + "00002301" + "00000050", "00" + "00002315" + "00000062")));
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.InstProfile);
      Assert.Contains(lPage, lReading.PagesRead);
      Assert.True(EReadPagesTestSetUp.Find<Control>(EReadPagesTestSetUp.ShowEditor(lPage), "pnlInstrumentationProfileData").Visible);
      string lReport = ReportText(lPage, Path.Combine(FFolder, "report.csv"));
      Assert.Contains("230.1", lReport);
      Assert.Contains("231.5", lReport);
      Assert.Contains("6.2", lReport);
    }

    /// <summary>
    /// A configuration change at 00:30 from 30 to 15 minute periods: the periods after it end on
    /// the new 15 minute boundaries.
    /// </summary>
    [Fact]
    public void ConfigurationChangeEndsTheNextPeriodsOnTheNewPeriod()
    {
      uint lSeconds = (uint)(new DateTime(2024, 1, 15, 0, 30, 0) - new DateTime(1970, 1, 1)).TotalSeconds;
      string lChange = "E8" + string.Concat(BitConverter.GetBytes(lSeconds).Select(pByte => pByte.ToString("X2"))) + "0012" + "0011" + string.Concat(Enumerable.Repeat("0000", 6)) + "07" + "00" + "00000000";
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "IP000005", "000000",
        "IPD001 " + EReadPagesTestSetUp.AsBlockData(Profile("00" + "00002301" + "00000050", lChange, "00" + "00002315" + "00000062", "00" + "00002325" + "00000072")));
      string lReport = ReportText(EReadPagesTestSetUp.Page(EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm), ENPageType.InstProfile), Path.Combine(FFolder, "report.csv"));
      Assert.Contains("\"00:30\",\"00:45\",\"231.500000\"", lReport);
      Assert.Contains("\"00:45\",\"01:00\",\"232.500000\"", lReport);
    }

    /// <summary>
    /// Under a culture of another calendar (Thai: the year 2567 for 2024) the report still finds
    /// each day's periods.
    /// </summary>
    [Fact]
    public void ReportFindsTheDaysUnderACultureOfAnotherCalendar()
    {
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "IP000004", "000000",
        "IPD001 " + EReadPagesTestSetUp.AsBlockData(Profile("00" + "00002301" + "00000050")));
      IEPage lPage = EReadPagesTestSetUp.Page(EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm), ENPageType.InstProfile);

      System.Globalization.CultureInfo lCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
      System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
      string lReport;
      try
      {
        lReport = ReportText(lPage, Path.Combine(FFolder, "report.csv"));
      }
      finally
      {
        System.Threading.Thread.CurrentThread.CurrentCulture = lCulture;
      }
      Assert.Contains("230.1", lReport);
    }

    /// <summary>
    /// A session that gave no profile leaves the page out of the reading, and the summary then
    /// takes part in it.
    /// </summary>
    [Fact]
    public void EmptyResultReadsNoProfileAndIncludesTheSummary()
    {
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "IP000002", "000000");
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEPage lSummary = EReadPagesTestSetUp.Page(lReading, ENPageType.ReadSummary);
      Assert.False(EReadPagesTestSetUp.Page(lReading, ENPageType.InstProfile).IsIncluded);
      Assert.True(lSummary.IsIncluded);
      Assert.Equal(new[] { lSummary }, lReading.PagesRead);
    }

    /// <summary>
    /// A failed session's reading shows the achievement on the summary page.
    /// </summary>
    [Fact]
    public void FailedReadingShowsItsAchievementOnTheSummary()
    {
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "IP000003", "FE0000");
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEPage lSummary = EReadPagesTestSetUp.Page(lReading, ENPageType.ReadSummary);
      Assert.True(lSummary.IsIncluded);
      Control lEditor = EReadPagesTestSetUp.ShowEditor(lSummary);
      Assert.True(EReadPagesTestSetUp.Find<Control>(lEditor, "pnlAchievement").Visible);
      Assert.Equal("FE0000", EReadPagesTestSetUp.Find<Control>(lEditor, "txtAchievementCode").Text);
      Assert.Equal(lReading.AchievementDescription, EReadPagesTestSetUp.Find<Control>(lEditor, "txtAchievementDescription").Text);
    }
  }
}
