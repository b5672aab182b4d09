/*
 * Checks that DLMS meter results, written as a results file and imported as a reading, come out on
 * the UK and Spain Instantaneous Values pages. Each test maps item types to codes on the shared
 * test meter type and opens a database for its meter family. It then writes results with matching
 * codes and data types, imports the single reading, and inspects either the page editor's control
 * texts or the page's CSV report. Dispose undoes the global changes the set-up made and deletes
 * the test folder.
 */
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
  /// The Instantaneous Values pages of readings made from DLMS meter results: AS300 UK
  /// (InstantaneousValuesUK.sspg) and AS300 Spain (InstantaneousValues.sspg).
  /// </summary>
  public class InstantaneousValuesPageTests : IDisposable
  {
    /// <summary>
    /// The time the values were taken, used in both the UK and Spain results; the clock-refused
    /// test replaces it with a data access error.
    /// </summary>
    private const string CLOCK = "07E8010F010A1E0000800000";
    /// <summary>
    /// Each test instance gets its own folder for the database, results files and report CSV, and
    /// Dispose deletes it recursively.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-instvalues-tests-" + Guid.NewGuid().ToString("N"));
    private readonly ECReadPagesTestDLMSMeterType FMeterType = new ECReadPagesTestDLMSMeterType();
    private readonly Form FForm = new Form();
    /// <summary>
    /// The constructor does not set this: OpenUK or ImportSpain opens it for their own meter
    /// family, so each test opens exactly one database.
    /// </summary>
    private IEDBConnection FDB;

    public InstantaneousValuesPageTests()
    {
      Directory.CreateDirectory(FFolder);
      // The test meter type's compatibility check looks only in SetTypes, so instantaneous values
      // is the only set type it offers.
      FMeterType.SetTypes.Add(ENPMUSetType.InstantaneousValues);
    }

    public void Dispose()
    {
      EReadPagesTestSetUp.Close();
      // The forms are copied to a list first, because disposing a form removes it from
      // Application.OpenForms while the loop is still walking it.
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    private void OpenUK()
    {
      // Each mapping ties an item type to a code that UKValues writes, with the same data type as
      // the value written for it. Every mapping is in place before the database opens at the end.
      FMeterType.Map(ENPMUItemType.iePITaricfInstantaneousValuesTake, "0000010000FF", ENDLMSDataType.DateTime);
      FMeterType.Map(ENPMUItemType.iePITaricfVoltage, "0100200700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfCurrent, "01001F0700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfInstantaneousPower, "0100010700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfInstantaneousPowerExportedSign, "0100020700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfReactivePower, "0100030700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfPowerFactor, "01000D0700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfLineFrequency, "01000E0700FF", ENDLMSDataType.Unsigned16);
      FMeterType.Map(ENPMUItemType.iePITaricfInstantaneousPhaseAngle, "0100510704FF", ENDLMSDataType.Integer16);
      FDB = EReadPagesTestSetUp.Open(FFolder, ENMeterFamily.AS300PSSWG, FMeterType);
    }

    /// <summary>
    /// Entries follow the mapping order, and tests replace them by index: index 4 is the
    /// exported-power sign and index 6 is the power factor. Worked example: 0x08FD is 2301 and
    /// shows as 230.1 V, 0x020B is 523 and shows as 5.230 A, and 0x01F4 is 500 and shows as 50.0
    /// Hz.
    /// </summary>
    private static Tuple<string, string, string>[] UKValues(string pClockType, string pClock)
    {
      return new[]
      {
        EDLMSResults.Value("0000010000FF", pClockType, pClock),
        EDLMSResults.Value("0100200700FF", "Unsigned16", "08FD"),
        EDLMSResults.Value("01001F0700FF", "Unsigned16", "020B"),
        EDLMSResults.Value("0100010700FF", "Unsigned16", "04B0"),
        EDLMSResults.Value("0100020700FF", "Unsigned16", "0000"),
        EDLMSResults.Value("0100030700FF", "Unsigned16", "0064"),
        EDLMSResults.Value("01000D0700FF", "Unsigned16", "03D4"),
        EDLMSResults.Value("01000E0700FF", "Unsigned16", "01F4"),
        EDLMSResults.Value("0100510704FF", "Integer16", "000B")
      };
    }

    /// <summary>
    /// Each call overwrites pFile, and the whole CSV text comes back so tests can search it for
    /// formatted values.
    /// </summary>
    private static string ReportText(IEPage pPage, string pFile)
    {
      IEReport lReport = EGScheme.Factory.NewReport();
      pPage.PopulateReport(lReport);
      using (StreamWriter lWriter = new StreamWriter(pFile))
        lReport.WriteToCSV(lWriter);
      return File.ReadAllText(pFile);
    }

    [Fact]
    public void UKReadingShowsTheValuesOnThePage()
    {
      OpenUK();
      string lFile = EDLMSResults.Write(FFolder, "UK meter", FMeterType, "UK0001", "0000:0000", UKValues("OctetString", CLOCK));
      // ImportReading expects exactly one reading under the reading folder, so each test writes
      // one results file before importing.
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.InstantaneousValuesUK);
      Assert.Contains(lPage, lReading.PagesRead);
      // Find searches the editor's whole control tree and requires the name to occur exactly once.
      Control lValues = EReadPagesTestSetUp.Find<Control>(EReadPagesTestSetUp.ShowEditor(lPage), "pnlValues");
      Assert.True(lValues.Visible);
      string[] lTexts = Texts(lValues);
      Assert.Contains("230.1 V", lTexts);
      Assert.Contains("5.230 A", lTexts);
      Assert.Contains("50.0 Hz", lTexts);
    }

    [Fact]
    public void UKPowerFactorWithExportedPowerStaysBetweenMinusOneAndOne()
    {
      OpenUK();
      Tuple<string, string, string>[] lValues = UKValues("OctetString", CLOCK);
      // The exported-power sign is set to 1, and the power factor becomes 0x83D4, which is 0x8000
      // + 980, or 33748 as a plain number.
      lValues[4] = EDLMSResults.Value("0100020700FF", "Unsigned16", "0001");
      lValues[6] = EDLMSResults.Value("01000D0700FF", "Unsigned16", "83D4");
      string lFile = EDLMSResults.Write(FFolder, "UK meter", FMeterType, "UK0003", "0000:0000", lValues);
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.InstantaneousValuesUK);
      string[] lTexts = Texts(EReadPagesTestSetUp.Find<Control>(EReadPagesTestSetUp.ShowEditor(lPage), "pnlValues"));
      // The expected text is 0.980 in the current culture's number format, so the sign bit must
      // not push the shown value past 1.
      Assert.Contains(0.98.ToString("F3"), lTexts);
    }

    /// <summary>
    /// The clock the values were taken at is needed: refused by the meter (data access error), it
    /// leaves the page unread, where the values marked optional would not.
    /// </summary>
    [Fact]
    public void UKClockRefusedLeavesThePageUnread()
    {
      OpenUK();
      // Only the clock entry changes, so the page is left unread because of the refused clock
      // alone.
      Tuple<string, string, string>[] lValues = UKValues("DataAccessError", "03");
      string lFile = EDLMSResults.Write(FFolder, "UK meter", FMeterType, "UK0002", "0000:0000", lValues);
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.InstantaneousValuesUK);
      Assert.DoesNotContain(lPage, lReading.PagesRead);
      Assert.False(lPage.IsIncluded);
    }

    [Fact]
    public void SpainReadingShowsTheValuesInTheReport()
    {
      // Import power is 0x0078 (120), exported power is zero, and the power factor is 0x03D4
      // (980).
      IEReading lReading = ImportSpain("ES0001", "0078", "0000", "03D4");

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.InstantaneousValuesAS300Spain);
      Assert.Contains(lPage, lReading.PagesRead);
      // The Spain page is expected to have no editor, so its values are checked in the CSV report
      // instead.
      Assert.Null(lPage.Editor);
      string lReport = ReportText(lPage, Path.Combine(FFolder, "report.csv"));
      Assert.Contains("230.0 V", lReport);
      Assert.Contains("5.2 A", lReport);
      // Phase A voltage 0x00E6 (230) gives 230.0 V, phase A current 0x0034 (52) gives 5.2 A, and
      // import power 120 gives 1200 W.
      Assert.Contains("1200 W", lReport);
      Assert.Contains("0.980", lReport);
    }

    /// <summary>
    /// A power factor with its sign bit set (0x8000 + 980) gives a phase angle, so the reading is
    /// filed, and with exported power the page shows it turned round.
    /// </summary>
    [Fact]
    public void SpainPowerFactorWithItsSignBitSetIsFiledAndShown()
    {
      // All the power is exported (0x0078), and the power factor has its sign bit set.
      IEReading lReading = ImportSpain("ES0002", "0000", "0078", "83D4");

      string lReport = ReportText(EReadPagesTestSetUp.Page(lReading, ENPageType.InstantaneousValuesAS300Spain), Path.Combine(FFolder, "report.csv"));
      // The quotes make this match a whole CSV field, so a field such as "-0.980" would not pass.
      Assert.Contains("\"" + 0.98.ToString("F3") + "\"", lReport);
    }

    /// <summary>
    /// Imports a Spain reading with the given active power (import, export) and power factor.
    /// </summary>
    private IEReading ImportSpain(string pSerial, string pActive, string pActiveExported, string pPowerFactor)
    {
      FMeterType.Map(ENPMUItemType.SFEI_AS300_CLOCK, "0000010000FF", ENDLMSDataType.DateTime);
      // lCodes, lItems and lValues run in parallel: entry i of each array belongs to the same
      // item, and both the mapping loop and the results written depend on that order.
      string[] lCodes = { "0100200700FF", "0100340700FF", "0100480700FF", "01001F0700FF", "0100330700FF", "0100470700FF", "01005B0700FF",
                          "0100010700FF", "0100020700FF", "0100030700FF", "0100040700FF", "01000D0700FF" };
      ENPMUItemType[] lItems = { ENPMUItemType.VOLTAGE_PHASE_A, ENPMUItemType.VOLTAGE_PHASE_B, ENPMUItemType.VOLTAGE_PHASE_C, ENPMUItemType.CURRENT_PHASE_A,
                                 ENPMUItemType.CURRENT_PHASE_B, ENPMUItemType.CURRENT_PHASE_C, ENPMUItemType.CURRENT_ALL_PHASES, ENPMUItemType.ACTIVE_POWER_TOTAL,
                                 ENPMUItemType.ACTIVE_POWER_EXPORTED, ENPMUItemType.REACTIVE_POWER_TOTAL, ENPMUItemType.REACTIVE_POWER_EXPORTED, ENPMUItemType.POWER_FACTOR_TOTAL };
      string[] lValues = { "00E6", "00E7", "00E8", "0034", "0035", "0036", "0037", pActive, pActiveExported, "000A", "0000", pPowerFactor };
      for (int i = 0; i < lItems.Length; i++)
        FMeterType.Map(lItems[i], lCodes[i], ENDLMSDataType.Unsigned16);
      // The database opens for the Spain family only after every mapping is in place.
      FDB = EReadPagesTestSetUp.Open(FFolder, ENMeterFamily.AS300Spain, FMeterType);
      // The clock comes first, then each code with the value at the same index, all written as
      // Unsigned16.
      string lFile = EDLMSResults.Write(FFolder, "Spain meter", FMeterType, pSerial, "0000:0000",
        new[] { EDLMSResults.Value("0000010000FF", "OctetString", CLOCK) }.Concat(lCodes.Select((pCode, i) => EDLMSResults.Value(pCode, "Unsigned16", lValues[i]))).ToArray());
      return EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);
    }

    private static string[] Texts(Control pParent)
    {
      // The walk is depth first: each child's text, then the texts of its descendants. pParent's
      // own text is left out.
      return pParent.Controls.Cast<Control>().SelectMany(pControl => new[] { pControl.Text }.Concat(Texts(pControl))).ToArray();
    }
  }
}
