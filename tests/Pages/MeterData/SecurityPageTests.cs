/*
 * Checks the A1140 and A1700 (China) Security pages. Each test class opens its own database and a
 * test meter that answers one security set type. A test then either saves and reloads a read
 * scheme, or imports a results file built from the values named in its dictionary. Items left out
 * of the dictionary are answered with defaults, and a null value drops that item's block from the
 * results.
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
  /// The Security page (Security.sspg) of an A1140: the security data a read scheme reads, and the
  /// event logs of a reading.
  /// </summary>
  public class SecurityPageTests : EMeterDataPageTests
  {
    public SecurityPageTests() : base(ENMeterFamily.A112040, ENPMUSetType.SecurityA1140) { }

    [Fact]
    public void ReadSchemeIncludingThePageReadsTheEventLogsAndKeepsTheChoice()
    {
      // The page is included before saving, and both the inclusion and the items to read are
      // checked on the scheme loaded back from the database, not on the one edited.
      IEPage lRead = SaveAndReadBack(ENPageType.Security, pPage => pPage.IsIncluded = true);

      Assert.True(lRead.IsIncluded);
      List<IEPMUItem> lItems = ItemsToRead(lRead);
      Assert.Contains(lItems, pItem => pItem.ItemType == ENPMUItemType.ProgrammingEventCount);
      Assert.Contains(lItems, pItem => pItem.ItemType == ENPMUItemType.ProgrammingTime);
    }

    [Fact]
    public void ReadingShowsTheProgrammingLog()
    {
      DateTime lProgrammed = new DateTime(2024, 1, 12, 9, 15, 0);
      // The event count is named without indices, while the time and user name are block 0 of
      // their item types. Every other time keeps the default timestamp, which marks an entry not
      // recorded, so with a count of 1 a single programming row is expected.
      IEReading lReading = ImportReading(Results(ENPageType.Security, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.ProgrammingEventCount), 1 },
        { Item(ENPMUItemType.ProgrammingTime, 0), lProgrammed },
        { Item(ENPMUItemType.ProgrammingUserName, 0), "ENGINEER" },
      }));

      Control lEditor = EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(lReading, ENPageType.Security));
      Assert.True(EReadPagesTestSetUp.Find<Panel>(lEditor, "pnlSecurityA1140").Visible);
      string lRow = Rows(lEditor, "dgvProgrammingA1140").Single();
      Assert.StartsWith(lProgrammed.ToLongDateString() + " " + lProgrammed.ToShortTimeString() + "|ENGINEER", lRow);
    }

    /// <summary>
    /// Results that lack part of the security data leave the page out of the reading.
    /// </summary>
    [Fact]
    public void ResultMissingPartOfTheDataLeavesThePageOutOfTheReading()
    {
      // The null value drops the event count's block from the results file while every other item
      // still gets its default, so only part of the set is present.
      IEReading lReading = ImportReading(Results(ENPageType.Security, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.ProgrammingEventCount), null },
      }));

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.Security);
      Assert.False(lPage.IsIncluded);
      Assert.DoesNotContain(lPage, lReading.PagesRead);
    }
  }

  /// <summary>
  /// The Security page (Security.sspg) of an A1700 (China): the event times of a reading.
  /// </summary>
  public class SecurityA1700PageTests : EMeterDataPageTests
  {
    public SecurityA1700PageTests() : base(ENMeterFamily.Alpha, ENPMUSetType.SecurityA1700China) { }

    [Fact]
    public void ReadingKeepsAPhaseFailureTimeBeyondSixteenBits()
    {
      // 100000 is 0x186A0, written as eight hex digits because a uint item takes four bytes. Cut
      // to sixteen bits it would read back as 34464, so getting 100000 back shows the whole value
      // is kept.
      IEReading lReading = ImportReading(Results(ENPageType.Security, new Dictionary<Tuple<ENPMUItemType, string>, object>
      {
        { Item(ENPMUItemType.WS_SECURITY_A1700_PHASE_A_FAILURE_TIME), 100000u },
      }));

      IEPage lPage = EReadPagesTestSetUp.Page(lReading, ENPageType.Security);
      IEPMUItem<uint> lTime = lPage.Groups.Cast<IEPMUGroup>().Single().BestSet.DataItems.OfType<IEPMUItem<uint>>()
        .Single(pItem => pItem.ItemType == ENPMUItemType.WS_SECURITY_A1700_PHASE_A_FAILURE_TIME);
      Assert.Equal(100000u, lTime.Value);
    }
  }
}
