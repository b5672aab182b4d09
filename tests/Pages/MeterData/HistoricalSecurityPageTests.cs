/*
 * Checks the A1140 Historical Security page. A read scheme asks for historical sets only once
 * IncludeHistoricalEvents is on, and then for the chosen count starting at set 1. A reading
 * imported from generated results shows the power failure log of each stored set. Results gives
 * every unnamed item its default value. So naming a nonzero Battery1InitialCapacity for index 0,
 * or leaving it out, decides whether set 0 counts as stored.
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
  /// The Historical Security page (HistoricalSecurity.sspg) of an A1140: whether a read scheme
  /// reads the event logs of the historical sets, and the logs of a reading.
  /// </summary>
  public class HistoricalSecurityPageTests : EMeterDataPageTests
  {
    /// <summary>
    /// The test meter answers only the HistoricalSecurityA1140 set type among the set types the
    /// page could use.
    /// </summary>
    public HistoricalSecurityPageTests() : base(ENMeterFamily.A112040, ENPMUSetType.HistoricalSecurityA1140) { }

    [Fact]
    public void ReadSchemeReadsTheEventLogsOfTheSetsChosenOnlyWithHistoricalEvents()
    {
      IEPage lRead = SaveAndReadBack(ENPageType.HistoricalSecurity, pPage => pPage.IsIncluded = true);
      Assert.True(lRead.IsIncluded);
      IEHistoricalPage lHistorical = (IEHistoricalPage)lRead;
      // The page read back offers historical events, which the switch below depends on.
      Assert.True(lHistorical.HasHistoricalEvents);
      lHistorical.HistoricalRead = ENHistoricalRead.NumberOfSets;
      lHistorical.HistoricalBillingSets = 4;
      // Four sets are chosen but events are not yet included, so the page reads nothing at all.
      Assert.Empty(ItemsToRead(lRead));

      // Once events are included, the scheme reads from set pointer 1 with a count of 4, the
      // number chosen above.
      lHistorical.IncludeHistoricalEvents = true;
      List<IEPMUItem> lItems = ItemsToRead(lRead);
      Assert.Equal((byte)1, lItems.OfType<IEPMUItem<byte>>().Single(pItem => pItem.ItemType == ENPMUItemType.A1140HistPointerSet).Value);
      Assert.Equal((byte)4, lItems.OfType<IEPMUItem<byte>>().Single(pItem => pItem.ItemType == ENPMUItemType.A1140HistCountSet).Value);
    }

    [Fact]
    public void ReadingShowsTheEventLogsOfItsHistoricalSets()
    {
      DateTime lPowerFail = new DateTime(2024, 1, 10, 8, 0, 0);
      // The battery value 1000 makes set 0 a stored set. The power failure time at indices 0.0 is
      // the first entry of that set's log.
      IEReading lReading = ImportReading(Results(ENPageType.HistoricalSecurity, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.A1140_A1140HIST_Battery1InitialCapacity, 0), 1000 },
        { Item(ENPMUItemType.PowerFailureCondition, 0, 0), lPowerFail },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.HistoricalSecurity));
      Assert.True(EReadPagesTestSetUp.Find<Panel>(lEditor, "pnlSecurityA1140").Visible);
      // One stored set gives a selector maximum of 1. The log grid has one row: the long date and
      // short time of the failure.
      Assert.Equal(1m, EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudHistSet").Maximum);
      Assert.Equal(new[] { lPowerFail.ToLongDateString() + " " + lPowerFail.ToShortTimeString() }, Rows(lEditor, "dgvPowerFailureA1140"));
    }

    /// <summary>
    /// Sets whose battery record is empty were not stored by the meter: none is shown.
    /// </summary>
    [Fact]
    public void ResultWithEmptyEventSetsShowsNoHistoricalSet()
    {
      // The power failure is named, but the battery record keeps its default of 0. Set 0 is
      // therefore empty and not shown, whatever its log holds.
      IEReading lReading = ImportReading(Results(ENPageType.HistoricalSecurity, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.PowerFailureCondition, 0, 0), new DateTime(2024, 1, 10, 8, 0, 0) },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.HistoricalSecurity));
      Assert.Equal(0m, EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudHistSet").Maximum);
      // With no set, the selector maximum is 0 and the tabs of the A1140 security panel are
      // hidden.
      Assert.False(EReadPagesTestSetUp.Find<TabControl>(lEditor, "tbcSecurityA1140").Visible);
    }
  }
}
