using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.PMU;
using TELLERA.Tests.Pages.ReadPages;
using Xunit;
using static TELLERA.Tests.Pages.MeterData.EMeterDataTestSetUp;

namespace TELLERA.Tests.Pages.MeterData
{
  /// <summary>
  /// The Daily Billings page (DailyBillings.sspg) of an A1140: the daily sets a read scheme asks
  /// for, and the daily billing sets of a reading.
  /// </summary>
  public class DailyBillingsPageTests : EMeterDataPageTests
  {
    public DailyBillingsPageTests() : base(ENMeterFamily.A112040, ENPMUSetType.DailyBillingsA1120) { }

    /// <summary>
    /// The read rules of the scheme give the number of daily sets; the page asks the meter for
    /// sets 1 to that number.
    /// </summary>
    [Fact]
    public void ReadSchemeIncludingThePageAsksForTheDailySetsChosen()
    {
      IEPage lRead = SaveAndReadBack(ENPageType.DailyBillings, pPage => pPage.IsIncluded = true);
      Assert.True(lRead.IsIncluded);
      IEHistoricalPage lHistorical = (IEHistoricalPage)lRead;
      Assert.Equal(14, lHistorical.GetMaximumHistoricalDailySets());
      lHistorical.HistoricalRead = ENHistoricalRead.NumberOfSets;
      lHistorical.HistoricalDailySets = 3;

      List<IEPMUItem> lItems = ItemsToRead(lRead);
      Assert.Equal((byte)1, lItems.OfType<IEPMUItem<byte>>().Single(pItem => pItem.ItemType == ENPMUItemType.PMUItemTypeCode10331).Value);
      Assert.Equal((byte)3, lItems.OfType<IEPMUItem<byte>>().Single(pItem => pItem.ItemType == ENPMUItemType.PMUItemTypeCode10332).Value);
    }

    [Fact]
    public void ReadingShowsItsDailyBillingSets()
    {
      DateTime lFirstDay = new DateTime(2024, 1, 14);
      IEReading lReading = ImportReading(Results(ENPageType.DailyBillings, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.BILLING_TIMESTAMP, 0), lFirstDay },
        { Item(ENPMUItemType.BILLING_TIMESTAMP, 1), lFirstDay.AddDays(-1) },
        { Item(ENPMUItemType.ipitRegisterDailyCumulative, 0, 0), 5000000 },
        { Item(ENPMUItemType.ipitRegisterDailyCumulative, 1, 0), 4990000 },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.DailyBillings));
      Assert.True(EReadPagesTestSetUp.Find<TabControl>(lEditor, "tbcDailyBillings").Visible);
      NumericUpDown lSet = EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudDailyBillingSet");
      Assert.Equal(2m, lSet.Maximum);
      Assert.StartsWith(5000.0.ToString("0,000,000,000,000.000") + "|", Rows(lEditor, "dgvCumulativeRegisters")[0]);
      Assert.Equal(lFirstDay.ToLongDateString() + " " + lFirstDay.ToShortTimeString(), EReadPagesTestSetUp.Find<Label>(lEditor, "lblBillingDate").Text);

      lSet.Value = 2;
      Assert.StartsWith(4990.0.ToString("0,000,000,000,000.000") + "|", Rows(lEditor, "dgvCumulativeRegisters")[0]);
    }

    /// <summary>
    /// Results without any daily billing data make a reading that leaves the page out.
    /// </summary>
    [Fact]
    public void ResultWithoutDailyBillingsLeavesThePageOutOfTheReading()
    {
      IEReading lReading = ImportReading(EReadPagesTestSetUp.WriteResults(FFolder, "MD000002", "000000"));

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.DailyBillings);
      Assert.False(lPage.IsIncluded);
      Assert.DoesNotContain(lPage, lReading.PagesRead);
      Control lEditor = EReadPagesTestSetUp.ShowEditor(lPage);
      Assert.False(EReadPagesTestSetUp.Find<TabControl>(lEditor, "tbcDailyBillings").Visible);
    }
  }
}
