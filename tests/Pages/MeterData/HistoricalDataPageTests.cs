/*
 * Checks the A1140 Historical Data page two ways. First, a read scheme that is saved and read back
 * asks the meter for the billing sets chosen. Second, a reading imported from a generated results
 * file shows its sets in the page editor. Each test gets its own folder, database and test meter
 * from the base class. Results answers every item of the page and gives any item not named in the
 * dictionary its default. Sets are indexed from 0 in the results and from 1 in the editor's set
 * selector.
 */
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
  /// The Historical Data page (HistoricalData.sspg) of an A1140: the historical billing sets a
  /// read scheme asks for, and those of a reading.
  /// </summary>
  public class HistoricalDataPageTests : EMeterDataPageTests
  {
    /// <summary>
    /// The test meter of the A112040 family answers the A1140HistoricalData set type, so the page's
    /// groups find their data items in that set.
    /// </summary>
    public HistoricalDataPageTests() : base(ENMeterFamily.A112040, ENPMUSetType.A1140HistoricalData) { }

    [Fact]
    public void ReadSchemeIncludingThePageAsksForTheBillingSetsChosen()
    {
      // The assertions run on the page of the scheme read back from the database, so they check
      // what was stored rather than the editor's copy.
      IEPage lRead = SaveAndReadBack(ENPageType.HistoricalData, pPage => pPage.IsIncluded = true);
      Assert.True(lRead.IsIncluded);
      IEHistoricalPage lHistorical = (IEHistoricalPage)lRead;
      // With NumberOfSets and a count of 2, the items to read carry a start index of 1 and a count
      // of 2.
      lHistorical.HistoricalRead = ENHistoricalRead.NumberOfSets;
      lHistorical.HistoricalBillingSets = 2;

      List<IEPMUItem> lItems = ItemsToRead(lRead);
      Assert.Equal((byte)1, lItems.OfType<IEPMUItem<byte>>().Single(pItem => pItem.ItemType == ENPMUItemType.HistoricalSetIndex).Value);
      Assert.Equal((byte)2, lItems.OfType<IEPMUItem<byte>>().Single(pItem => pItem.ItemType == ENPMUItemType.HistoricalSetCount).Value);
    }

    [Fact]
    public void ReadingShowsItsHistoricalBillingSets()
    {
      // Index 0 is the latest billing and index 1 is a month earlier, flagged as a billing date.
      // Only index 1 has a register value: 777000, shown as 777.000 with the unit Import Wh.
      DateTime lLastBilling = new DateTime(2024, 1, 1);
      IEReading lReading = ImportReading(Results(ENPageType.HistoricalData, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.BILLING_TIMESTAMP, 0), lLastBilling },
        { Item(ENPMUItemType.BILLING_TIMESTAMP, 1), lLastBilling.AddMonths(-1) },
        { Item(ENPMUItemType.IS_BILLING_DATE, 1), true },
        { Item(ENPMUItemType.ItemMDRegister, 1, 0), 777000 },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.HistoricalData));
      NumericUpDown lSet = EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudHistoricalSet");
      // Two recorded billing timestamps give two sets, so the selector runs up to 2.
      Assert.Equal(2m, lSet.Maximum);
      // Set 2 in the selector is index 1 in the results, the older billing.
      lSet.Value = 2;
      List<string> lRows = Rows(lEditor, "dgvValues");
      Assert.Contains("1|" + 777.0.ToString("N3") + "|Import Wh|", lRows);
      Assert.Contains(lRows, pRow => pRow.StartsWith("Billing date||Billing date|" + lLastBilling.AddMonths(-1).ToLongDateString()));
    }

    /// <summary>
    /// Registers without billing records are no historical set: the page shows none.
    /// </summary>
    [Fact]
    public void ResultWithoutBillingRecordsShowsNoHistoricalSet()
    {
      // Only a register value is named, so each billing timestamp takes the scheme's default
      // timestamp. That timestamp marks a set not recorded, so no set is left to show.
      IEReading lReading = ImportReading(Results(ENPageType.HistoricalData, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.ItemMDRegister, 0, 0), 777000 },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.HistoricalData));
      // With no set, the selector's maximum drops to 0 and the grid stays empty.
      Assert.Equal(0m, EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudHistoricalSet").Maximum);
      Assert.Empty(Rows(lEditor, "dgvValues"));
    }
  }
}
