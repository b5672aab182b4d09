/*
 * Tests of the Read page for the A112040 family. Each test builds a read scheme, sets choices in
 * the Read page editor, saves it, reloads it from the database and checks both the editor and the
 * other pages. The constructor installs a test meter type and opens a database in a new temporary
 * folder through EReadPagesTestSetUp.Open, which also swaps in the read page plug-ins. Dispose
 * undoes this with Close, disposes the remaining forms, resets the framework and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using Xunit;

namespace TELLERA.Tests.Pages.ReadPages
{
  /// <summary>
  /// The Read page (Read.sspg) of an A1140 read scheme: what of the scheme's other pages is read.
  /// </summary>
  public class ReadPageTests : IDisposable
  {
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own folder and
    /// database.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-read-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// This form is the parent control for the editors of the schemes the tests create and reload.
    /// </summary>
    private readonly Form FForm = new Form();
    private readonly IEDBConnection FDB;

    public ReadPageTests()
    {
      Directory.CreateDirectory(FFolder);
      ECReadPagesTestMeterType lMeterType = new ECReadPagesTestMeterType();
      // The test meter type's IsCompatible answers true only for these set types, so these are the
      // only sets it supports.
      foreach (ENPMUSetType lType in new[] { ENPMUSetType.PagesToRead, ENPMUSetType.LoadProfile, ENPMUSetType.InstProfileA1140 })
        lMeterType.SetTypes.Add(lType);
      FDB = EReadPagesTestSetUp.Open(FFolder, ENMeterFamily.A112040, lMeterType);
    }

    public void Dispose()
    {
      // Close runs first, so the saved meter-type manager and the other page plug-ins are back in
      // place before the forms are disposed and the framework is reset.
      EReadPagesTestSetUp.Close();
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Single throws unless the root has exactly one scheme folder.
    /// </summary>
    private static IESchemeTreeItem SchemeFolder
    {
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    private static Control OpenEditor(IESchemeBase pScheme)
    {
      return EReadPagesTestSetUp.ShowEditor(EReadPagesTestSetUp.Page(pScheme, ENPageType.Read));
    }

    /// <summary>
    /// The scheme is built again from the database by its ID, so the assertions check what was
    /// stored rather than what is in memory.
    /// </summary>
    private IEReadScheme Reload(IESchemeTreeItem pItem)
    {
      return EGScheme.Factory.NewReadScheme(FDB, pItem.SchemeID, FForm);
    }

    [Fact]
    public void LoadProfileDaysChosenAreSavedAndAskedOfTheMeter()
    {
      IEReadScheme lScheme = EGScheme.Factory.NewReadScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ENMeterFamily.A112040), ENMeterFamily.A112040, FForm);
      lScheme.SetName("Read profile", true);
      Control lEditor = OpenEditor(lScheme);
      ECCheckedGroupBox lLoadProfile = EReadPagesTestSetUp.Find<ECCheckedGroupBox>(lEditor, "cgbLoadProfile");
      Assert.False(lLoadProfile.Checked);
      lLoadProfile.Checked = true;
      // ShowEditor has shown the editor's form, so PerformClick has an effect here.
      EReadPagesTestSetUp.Find<RadioButton>(lEditor, "rbLPDays").PerformClick();
      EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudLPDays").Value = 5;
      IESchemeTreeItem lItem = lScheme.Save(SchemeFolder, null);

      IEReadScheme lRead = Reload(lItem);
      lEditor = OpenEditor(lRead);
      Assert.True(EReadPagesTestSetUp.Find<ECCheckedGroupBox>(lEditor, "cgbLoadProfile").Checked);
      Assert.True(EReadPagesTestSetUp.Find<RadioButton>(lEditor, "rbLPDays").Checked);
      Assert.Equal(5, EReadPagesTestSetUp.Find<NumericUpDown>(lEditor, "nudLPDays").Value);

      IELoadProfilePage lLoadProfilePage = (IELoadProfilePage)EReadPagesTestSetUp.Page(lRead, ENPageType.LoadProfile);
      Assert.True(lLoadProfilePage.IsIncluded);
      // The items read come from the load profile page for meter type A1140_01_001, so the 5 days
      // chosen must come through as the maximum-days item.
      IEMeterDataItemsList lToRead = lLoadProfilePage.GetDataItemsToRead(EGMeterType.Manager.GetMeterType(ENMeterType.A1140_01_001).AsList);
      IEPMUItem<ushort> lDays = lToRead.SelectMany(pItems => pItems.DataItems).OfType<IEPMUItem<ushort>>().Single(pItem => pItem.ItemType == ENPMUItemType.A1700LoadProfileMaximumDays);
      Assert.Equal(5, lDays.Value);
      // Only load profile was ticked, so the instrumentation profile page stays out.
      Assert.False(EReadPagesTestSetUp.Page(lRead, ENPageType.InstProfile).IsIncluded);
    }

    /// <summary>
    /// Clearing a kind of data leaves its page out of the reading.
    /// </summary>
    [Fact]
    public void LoadProfileClearedIsNoLongerRead()
    {
      IEReadScheme lScheme = EGScheme.Factory.NewReadScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ENMeterFamily.A112040), ENMeterFamily.A112040, FForm);
      lScheme.SetName("Read nothing", true);
      Control lEditor = OpenEditor(lScheme);
      ECCheckedGroupBox lLoadProfile = EReadPagesTestSetUp.Find<ECCheckedGroupBox>(lEditor, "cgbLoadProfile");
      // Ticking and then clearing the box makes the saved state come from a cleared choice, not
      // from an untouched default.
      lLoadProfile.Checked = true;
      lLoadProfile.Checked = false;
      IESchemeTreeItem lItem = lScheme.Save(SchemeFolder, null);

      IEReadScheme lRead = Reload(lItem);
      Assert.False(EReadPagesTestSetUp.Find<ECCheckedGroupBox>(OpenEditor(lRead), "cgbLoadProfile").Checked);
      Assert.False(EReadPagesTestSetUp.Page(lRead, ENPageType.LoadProfile).IsIncluded);
    }

    /// <summary>
    /// A read rules table that schema step 10 brought up (an older database, upgraded) keeps a
    /// historical financial set count and start month.
    /// </summary>
    [Fact]
    public void HistoricalFinancialSetsAndStartAreKeptInAnUpgradedDatabase()
    {
      // The table is rebuilt with only three columns, the older layout. The Insert below then
      // succeeds only if upgrade step 10 adds both historical financial columns.
      FDB.DropTable("ReadScheme");
      FDB.CreateTable("ReadScheme", new List<IEDBColumn> { EGFwk.Factory.NewDBColumn("ReadScheme", "GroupID", ENDBDataType.Integer, true, false),
        EGFwk.Factory.NewDBColumn("ReadScheme", "PageID", ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn("ReadScheme", "IsIncluded", ENDBDataType.Boolean, false, false) });
      EReadPagesTestSetUp.PlugIn(ENPageType.Read).UpgradeOldStyleSchemaTo(FDB, 10);
      DateTime lFrom = new DateTime(2024, 3, 1);
      FDB.Insert("ReadScheme", new[] { "GroupID", "PageID", "IsIncluded", "HistoricalFinancialSets", "HistoricalFinancialFrom" }, new object[] { 1, 1, true, 3, lFrom });

      IEDBResult lRow = FDB.GetDataSet("SELECT HistoricalFinancialSets, HistoricalFinancialFrom FROM ReadScheme").Single();
      Assert.Equal(3, lRow.GetValue("HistoricalFinancialSets", 0));
      Assert.Equal(lFrom, lRow.GetValue("HistoricalFinancialFrom", DateTime.MinValue));
    }
  }
}
