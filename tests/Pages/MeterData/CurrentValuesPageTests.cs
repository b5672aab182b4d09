using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.PMU;
using TELLERA.Tests.Pages.ReadPages;
using Xunit;
using static TELLERA.Tests.Pages.MeterData.EMeterDataTestSetUp;

namespace TELLERA.Tests.Pages.MeterData
{
  /// <summary>
  /// The Current Values page (CurrentValues.sspg) of an A1140: the registers a read scheme reads,
  /// and the register values of a reading.
  /// </summary>
  public class CurrentValuesPageTests : EMeterDataPageTests
  {
    public CurrentValuesPageTests() : base(ENMeterFamily.A112040, ENPMUSetType.CurrentValuesA1140) { }

    [Fact]
    public void ReadSchemeIncludingThePageReadsItsRegistersAndKeepsTheChoice()
    {
      IEPage lRead = SaveAndReadBack(ENPageType.CurrentValues, pPage =>
      {
        Assert.NotNull(pPage.Editor);
        Assert.Empty(ItemsToRead(pPage));
        pPage.IsIncluded = true;
      });

      Assert.True(lRead.IsIncluded);
      List<IEPMUItem> lItems = ItemsToRead(lRead);
      Assert.Equal(16, lItems.Count(pItem => pItem.ItemType == ENPMUItemType.CumulativeRegister));
      Assert.Equal(12, lItems.Count(pItem => pItem.ItemType == ENPMUItemType.DIR_MDRegister));
    }

    [Fact]
    public void ReadingShowsTheRegisterValues()
    {
      IEReading lReading = ImportReading(Results(ENPageType.CurrentValues, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.CumulativeRegister, 0), 1234567 },
        { Item(ENPMUItemType.DIR_TOURegister, 1), 89500 },
        { Item(ENPMUItemType.DIR_TOURegisterSource, 1), 1 },
        { Item(ENPMUItemType.DIR_MDRegister, 0, 0), 42250 },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.CurrentValues));
      Assert.True(EReadPagesTestSetUp.Find<Panel>(lEditor, "pnlCurrentValues").Visible);
      List<string> lRows = Rows(lEditor, "dgvValues");
      Assert.Contains("1|" + 1234.567.ToString("N3") + "|Import Wh|", lRows);
      Assert.Contains("Rate 2|" + 89.5.ToString("N3") + "|Export Wh|", lRows);
      Assert.Contains(lRows, pRow => pRow.StartsWith("MD 1a|" + 42.25.ToString("N3") + "|Import W|"));
    }

    /// <summary>
    /// A register the meter answered with something other than a number makes the reading fail:
    /// the scan reports the block, and no reading is made of the results.
    /// </summary>
    [Fact]
    public void ResultWithARegisterThatIsNoNumberMakesNoReading()
    {
      string lFile = Results(ENPageType.CurrentValues, new Dictionary<Tuple<ENPMUItemType, string>, object>());
      File.WriteAllLines(lFile, File.ReadAllLines(lFile).Select(pLine => pLine.StartsWith("Q00001 ") ? "Q00001 ZZZZZZZZ" : pLine));

      string lMessages = Import(lFile);
      Assert.Contains("Q00", lMessages);
      Assert.Empty(Readings(FDB));
    }
  }
}
