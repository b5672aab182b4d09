/*
 * Tests tariff and display pages for three meter families, A1120, A1700 and AMI. Unlike the other
 * page tests, each test opens its own database with the device library and page plug-in it needs,
 * so the constructor only creates the folder and Dispose closes whatever the test opened. Most
 * tests work through the page groups' methods rather than the controls: they build a tariff with
 * BuildTariff, add, move and remove display items, save, reopen from the tree item, and check the
 * result with AssertTariff or the helper lists. The rest check limits: a full display sequence,
 * empty and duplicate day names, a bad switching time and a removed exclusion date.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.TariffAndDisplay
{
  /// <summary>
  /// The tariff and display pages: A1120 Tariff and Display, A1700 Display and AMI Tariff, each in
  /// a configuration scheme of its meter family.
  /// </summary>
  public class TariffAndDisplayPageTests : IDisposable
  {
    /// <summary>
    /// One folder per test instance; each test opens its database in it, and Report writes
    /// report.html there.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-tariff-tests-" + Guid.NewGuid().ToString("N"));

    public TariffAndDisplayPageTests()
    {
      Directory.CreateDirectory(FFolder);
    }

    public void Dispose()
    {
      // Dispose runs after every test, pass or fail, so Close restores the static state Open
      // changed before the folder is deleted.
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// A new configuration scheme of pFamily for the family's default meter types, or, where those
    /// take different display sets, for the first default meter type whose set the page has.
    /// </summary>
    private static IUSchemeEditor NewConfigScheme(IEDBConnection pDB, ENMeterFamily pFamily, ENPageType pPageType, string pName)
    {
      // First try: all of the family's default meter types together, kept when every group of the
      // page has a set (BestSet not null).
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(pDB, pFamily, pName);
      if (EPageTestSetUp.Page(lEditor, pPageType).Groups.Cast<IEPMUGroup>().All(pGroup => pGroup.BestSet != null))
        return lEditor;
      // Otherwise each default meter type is tried alone, in the order the manager returns them,
      // and the first whose scheme gives every group a set wins.
      foreach (ENMeterType lType in EGMeterType.Manager.GetDefaults(pDB, pFamily))
      {
        // A new editor for each try; unlike the editors from EPageTestSetUp.NewConfigScheme, these
        // are never shown.
        lEditor = EGScheme.Factory.NewUISchemeEditor(null, null, false);
        IEConfigScheme lScheme = EGScheme.Factory.NewConfigScheme(pDB, new[] { lType }, EGMeterType.Manager.GetDefaultModelCode(pFamily), pFamily, lEditor.EditorParent);
        lScheme.SetName(pName, true);
        lEditor.Scheme = lScheme;
        if (EPageTestSetUp.Page(lEditor, pPageType).Groups.Cast<IEPMUGroup>().All(pGroup => pGroup.BestSet != null))
          return lEditor;
      }
      // Reached when no single default type gives all the groups a set, including when the family
      // has no default types.
      throw new InvalidOperationException("No meter type of the family takes the page's set.");
    }

    private static ECTariffEditorPanel TariffPanel(IEPage pPage)
    {
      // The tariff panel is found by name anywhere among the page editor's nested controls; the
      // page need not have been selected first.
      return EPageTestSetUp.Control<ECTariffEditorPanel>((Control)pPage.Editor, "pnlTariff");
    }

    /// <summary>
    /// A day with rate 1 from 07:00 to 23:00 and rate 2 for the night, used on weekdays of the
    /// first season; the weekend has no rates set.
    /// </summary>
    private static IEDayDefinition BuildTariff(IEPage pPage, ECGroupTariffBase pGroup)
    {
      IEDayDefinition lDay = TariffPanel(pPage).AddDayDefinition("Weekday");
      // Times are minutes of the day. Rate 1 runs from 7*60 = 420 to 23*60 = 1380. Rate 2 gets two
      // ranges, 0–420 and 1380–1440, so the night that crosses midnight is split in two.
      lDay.AddSwitchingTime(1, 7 * 60, 23 * 60);
      lDay.AddSwitchingTime(2, 0, 7 * 60);
      lDay.AddSwitchingTime(2, 23 * 60, 1440);
      // The non-deleted season with the lowest number; AssertTariff looks up the same one.
      IESeasonDefinition lSeason = pGroup.SeasonDefinitions.NonDeletedItems.OrderBy(pSeason => pSeason.Season).First();
      // Indices 0 to 4 get the day. Indices 5 and 6 are left alone, and AssertTariff checks index
      // 6 against the no-rates-set day.
      for (int i = 0; i < 5; i++)
        lSeason[i] = lDay;
      // The best set is cast to IESetPolyphaseTariffBase to take the season and switching-time
      // updates, so this helper serves only groups whose set has that type.
      IESetPolyphaseTariffBase lSet = (IESetPolyphaseTariffBase)pGroup.BestSet;
      lSet.UpdateMonthCOD(lSeason.Season, 1, false);
      lSet.UpdateMeterSwitchingTimes();
      return lDay;
    }

    private static void AssertTariff(ECGroupTariffBase pGroup)
    {
      IESeasonDefinition lSeason = pGroup.SeasonDefinitions.NonDeletedItems.OrderBy(pSeason => pSeason.Season).First();
      Assert.Equal("Weekday", lSeason[0].Name);
      Assert.Equal("Weekday", lSeason[4].Name);
      // Index 6 was never assigned, so it must still hold the manager's no-rates-set day.
      Assert.Equal(EGTariff.Manager.NoRatesSetDayDefinition.ID, lSeason[6].ID);
      // Rate 1 has one range, starting at 420 (07:00); rate 2 has the two ranges of the split
      // night.
      Assert.Equal(new ushort[] { 420 }, lSeason[0].GetRateSwitchingTimes(1).Select(pTime => pTime.OnMinutes).ToArray());
      Assert.Equal(2, lSeason[0].GetRateSwitchingTimes(2).Count);
    }

    [Fact]
    public void A1120TariffAndDisplaySequenceAreSavedReadBackAndReported()
    {
      // This test's own database, with the A1120 library and only the A1120TariffAndDisplay
      // plug-in; Dispose closes it.
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "A1120 tariff");
      Assert.Contains("A1120 Tariff and Display", EPageTestSetUp.PageList(lEditor));
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay);
      // The page must have exactly one group of this type; Single throws otherwise.
      ECGroupA1120TariffAndDisplayBase lGroup = lPage.Groups.OfType<ECGroupA1120TariffAndDisplayBase>().Single();
      lPage.IsIncluded = true;

      BuildTariff(lPage, lGroup);
      // Three items go into the manual channel in this order: time, import Wh, date.
      IEA1120DisplayHelperItem lTime = lGroup.AddDisplayItem(EGTariff.A1120_CHANNEL_MANUAL, ENA1120DisplayDefaults.CurrentTime);
      lGroup.AddDisplayItem(EGTariff.A1120_CHANNEL_MANUAL, ENA1120DisplayDefaults.CumulativeImportWh);
      IEA1120DisplayHelperItem lDate = lGroup.AddDisplayItem(EGTariff.A1120_CHANNEL_MANUAL, ENA1120DisplayDefaults.CurrentDate);
      // The read-back order below, import Wh then time, shows that moving with true put the time
      // item one place later; the date item is then removed.
      lGroup.MoveDisplayItem(EGTariff.A1120_CHANNEL_MANUAL, true, lTime);
      lGroup.RemoveDisplayItem(EGTariff.A1120_CHANNEL_MANUAL, lDate);
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(lDB, lItem);
      IEPage lReopenedPage = EPageTestSetUp.Page(lReopened, ENPageType.A1120TariffAndDisplay);
      ECGroupA1120TariffAndDisplayBase lReopenedGroup = lReopenedPage.Groups.OfType<ECGroupA1120TariffAndDisplayBase>().Single();
      AssertTariff(lReopenedGroup);
      Assert.Equal(new[] { ENA1120DisplayDefaults.CumulativeImportWh, ENA1120DisplayDefaults.CurrentTime },
        lReopenedGroup.HelperLists[EGTariff.A1120_CHANNEL_MANUAL].Select(pItem => pItem.DisplayID).ToArray());
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Weekday", lReport);
    }

    /// <summary>
    /// New > Write Scheme > A1120/A1140 opens in the editor, also where the scheme's meter types
    /// take no tariff set (the page's tariff then has no changeover dates to show).
    /// </summary>
    [Fact]
    public void NewA1120WriteSchemeOpensInTheEditor()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      // The write scheme is built through the scheme folder's GetNewWriteScheme for the A112040
      // family; Control's Single throws if the editor has no tariff panel.
      IUSchemeEditor lEditor = EPageTestSetUp.SchemeFolder.GetNewWriteScheme(EGMeterType.Manager.MeterFamilies.Single(pFamily => pFamily.FamilyType == ENMeterFamily.A112040));
      Assert.NotNull(TariffPanel(EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay)));
    }

    /// <summary>
    /// A quick command (or script) of an A1120 scheme first asks its meter types for the password
    /// level its writes need, over the methods an RS232 link ranks; the page's dummy display
    /// procedure is known over FLAG.
    /// </summary>
    [Fact]
    public void A1120SchemeWritesNeedTheMasterPasswordOverFLAG()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "A1120 tariff");
      EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay).IsIncluded = true;
      IEWriteScheme lScheme = (IEWriteScheme)lEditor.Scheme;

      // Expects level 3 as the minimum FLAG password level over the data items of the scheme's
      // meter types and the comms methods ranked for an RS232 link.
      Assert.Equal(3, EGMeterType.Manager.GetMinimumFLAGPasswordLevel(lScheme.GetDataItems(lScheme.MeterTypes),
        EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, lScheme.SchemeType, lScheme.MeterTypes.SupportedCommsMethods)));
    }

    [Fact]
    public void A1120DisplaySequenceRefusesItemsBeyondItsSize()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "Full sequence");
      ECGroupA1120TariffAndDisplayBase lGroup = EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay).Groups.OfType<ECGroupA1120TariffAndDisplayBase>().Single();
      // Every add of the same display ID must grow the list, or this loop would never end.
      while (lGroup.HelperLists[EGTariff.A1120_CHANNEL_UTILITY].Count < 40)
        lGroup.AddDisplayItem(EGTariff.A1120_CHANNEL_UTILITY, ENA1120DisplayDefaults.CumulativeImportWh);

      // A 41st item, even with a different display ID, must throw and leave the count at 40.
      Assert.ThrowsAny<Exception>(() => lGroup.AddDisplayItem(EGTariff.A1120_CHANNEL_UTILITY, ENA1120DisplayDefaults.CumulativeExportWh));
      Assert.Equal(40, lGroup.HelperLists[EGTariff.A1120_CHANNEL_UTILITY].Count);
    }

    /// <summary>
    /// A label changed on its own (same display ID) is saved with the scheme.
    /// </summary>
    [Fact]
    public void A1120DisplayLabelChangedAloneIsSaved()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "A1120 label");
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay);
      lPage.IsIncluded = true;
      // One item is added to the manual channel so that the reopened scheme has an item at index 0
      // whose label can be changed.
      lPage.Groups.OfType<ECGroupA1120TariffAndDisplayBase>().Single().AddDisplayItem(EGTariff.A1120_CHANNEL_MANUAL, ENA1120DisplayDefaults.CumulativeImportWh);
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(lDB, lItem);
      ECGroupA1120TariffAndDisplayBase lGroup = EPageTestSetUp.Page(lReopened, ENPageType.A1120TariffAndDisplay).Groups.OfType<ECGroupA1120TariffAndDisplayBase>().Single();
      // Only the label text changes, not the display ID; UpdateSequenceItems is called for the
      // channel before the second save.
      lGroup.HelperLists[EGTariff.A1120_CHANNEL_MANUAL][0].EnglishText = "IMP  ";
      lGroup.UpdateSequenceItems(EGTariff.A1120_CHANNEL_MANUAL);
      lItem = EPageTestSetUp.Save(lReopened);

      // A third open reads what the second save stored.
      ECGroupA1120TariffAndDisplayBase lSavedGroup = EPageTestSetUp.Page(EPageTestSetUp.OpenConfigScheme(lDB, lItem), ENPageType.A1120TariffAndDisplay).Groups.OfType<ECGroupA1120TariffAndDisplayBase>().Single();
      Assert.Equal("IMP  ", lSavedGroup.HelperLists[EGTariff.A1120_CHANNEL_MANUAL][0].EnglishText);
    }

    /// <summary>
    /// A range whose start does not parse is left out; the ranges after it keep their own times.
    /// </summary>
    [Fact]
    public void DaySwitchingTimesTextSkipsARangeWithABadTime()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "Day text");
      IEDayDefinition lDay = TariffPanel(EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay)).AddDayDefinition("Peak");

      // The first range's start does not parse, so that range is skipped; the second, 09:00–17:00,
      // becomes 540–1020 minutes (9*60 and 17*60).
      lDay.SetSwitchingTimesText(1, "7:x0-08:00; 09:00-17:00");

      Assert.Equal(new[] { "540-1020" }, lDay.GetRateSwitchingTimes(1).Select(pTime => pTime.OnMinutes + "-" + pTime.OffMinutes).ToArray());
    }

    /// <summary>
    /// Of two day changes to Monday, the first removed: the second moves up into its slot, and
    /// only the second is read back.
    /// </summary>
    [Fact]
    public void RemovedExclusionDateIsNotReadBackAgain()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "Exclusions");
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay);
      lPage.IsIncluded = true;
      // Slots 0 and 1 each get a yearly action date, with day 1 and day 2 of month 5, both of kind
      // ChangeDay.
      for (int i = 0; i < 2; i++)
      {
        IEExclusionDate lDate = lPage.Groups.OfType<ECGroupTariffBase>().Single().ExclusionDates[i];
        // The yearly 16-bit action date is set on the slot first; the day and month are then
        // written through Date.
        lDate.DateItem.Value = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
        lDate.Date.Day = (byte)(i + 1);
        lDate.Date.Month = 5;
        lDate.Kind = ENExclusionType.ChangeDay;
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(lDB, lItem);
      IEExclusionDateList lDates = EPageTestSetUp.Page(lReopened, ENPageType.A1120TariffAndDisplay).Groups.OfType<ECGroupTariffBase>().Single().ExclusionDates;
      // Removing the first date moves the second up into slot 0.
      lDates.RemoveItem(lDates[0]);
      lItem = EPageTestSetUp.Save(lReopened);

      lDates = EPageTestSetUp.Page(EPageTestSetUp.OpenConfigScheme(lDB, lItem), ENPageType.A1120TariffAndDisplay).Groups.OfType<ECGroupTariffBase>().Single().ExclusionDates;
      // Unused slots read back with meter data "0000" and are filtered out, so only day 2 may
      // remain.
      Assert.Equal(new byte[] { 2 }, lDates.Where(pDate => pDate.Date.AsMeterData != "0000").Select(pDate => pDate.Date.Day).ToArray());
    }

    [Fact]
    public void TariffRefusesADayDefinitionWithoutAName()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "A1120TariffAndDisplay");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.A112040, ENPageType.A1120TariffAndDisplay, "Unnamed day");
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.A1120TariffAndDisplay);
      ECTariffEditorPanel lPanel = TariffPanel(lPage);
      // Counted before the adds, so the test can show that the empty name and the second "Peak"
      // add nothing: only one day selection is gained.
      int lBefore = EGTariff.Manager.DaySelections.Count;

      Assert.ThrowsAny<Exception>(() => lPanel.AddDayDefinition(""));
      lPanel.AddDayDefinition("Peak");
      Assert.ThrowsAny<Exception>(() => lPanel.AddDayDefinition("Peak"));
      Assert.Equal(lBefore + 1, EGTariff.Manager.DaySelections.Count);
    }

    [Fact]
    public void A1700DisplaySequenceIsSavedAndReadBack()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700), "A1700Display");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.Alpha, ENPageType.A1700Display, "A1700 display");
      Assert.Contains("A1700 Display", EPageTestSetUp.PageList(lEditor));
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.A1700Display);
      lPage.IsIncluded = true;
      ECGroupA1700DisplayBase lGroup = lPage.Groups.OfType<ECGroupA1700DisplayBase>().Single();
      // Added in the order time, date, import Wh; moving time down and removing import Wh leaves
      // date then time, the order read back below.
      IEA1700DisplayItem lTime = lGroup.Default.AddDisplayItem(ENA1700DisplayItem.CurrentTime, false, null);
      lGroup.Default.AddDisplayItem(ENA1700DisplayItem.CurrentDate, false, null);
      IEA1700DisplayItem lWh = lGroup.Default.AddDisplayItem(ENA1700DisplayItem.CumulativeImportWh, false, null);
      lGroup.Default.MoveItemDown(lTime);
      lGroup.Default.RemoveDisplayItem(lWh);
      // The A1700 group's edits go through UpdateMeterData before the save.
      lGroup.UpdateMeterData();
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(lDB, lItem);
      ECGroupA1700DisplayBase lReopenedGroup = EPageTestSetUp.Page(lReopened, ENPageType.A1700Display).Groups.OfType<ECGroupA1700DisplayBase>().Single();
      Assert.Equal(new[] { ENA1700DisplayItem.CurrentDate, ENA1700DisplayItem.CurrentTime },
        lReopenedGroup.Default.Items.NonDeletedItems.Select(pItem => pItem.ItemType).ToArray());
      // The report is written but not searched; the test checks only that writing it does not
      // throw.
      EPageTestSetUp.Report(lReopened.Scheme, FFolder);
    }

    [Fact]
    public void AMITariffAndDisplaySequenceAreSavedAndReadBack()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "AMITariff");
      IUSchemeEditor lEditor = NewConfigScheme(lDB, ENMeterFamily.AMI, ENPageType.AMITariff, "AMI tariff");
      Assert.Contains("AMI Tariff", EPageTestSetUp.PageList(lEditor));
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.AMITariff);
      lPage.IsIncluded = true;
      ECGroupAMITariffAndDisplayBase lGroup = lPage.Groups.OfType<ECGroupAMITariffAndDisplayBase>().Single();
      BuildTariff(lPage, lGroup);
      // A cumulative import Wh item in the AMI manual channel, with the cumulative display format.
      lGroup.AddDisplayItem(EGTariff.AMI_CHANNEL_MANUAL, ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE);
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(lDB, lItem);
      ECGroupAMITariffAndDisplayBase lReopenedGroup = EPageTestSetUp.Page(lReopened, ENPageType.AMITariff).Groups.OfType<ECGroupAMITariffAndDisplayBase>().Single();
      AssertTariff(lReopenedGroup);
      // Only the presence of the import Wh item is checked, not the channel's full list.
      Assert.Contains(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH, lReopenedGroup.HelperLists[EGTariff.AMI_CHANNEL_MANUAL].Select(pItem => pItem.DisplayID));
      Assert.Contains("Weekday", EPageTestSetUp.Report(lReopened.Scheme, FFolder));
    }
  }
}
