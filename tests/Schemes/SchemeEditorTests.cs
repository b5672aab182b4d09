using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Schemes
{
  /// <summary>
  /// The scheme editor with an A1120 configuration scheme and pages of the settings plug-ins.
  /// </summary>
  public class SchemeEditorTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-scheme-editor-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public SchemeEditorTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "MeterIdentifiers", "Passwords", "RelaySetup", "MeterConstants", "DeferredSetup", "MeterUIOptions", "Contactor");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// A page none of whose groups the scheme's meter types take is not listed.
    /// </summary>
    [Fact]
    public void PagesTheSchemeHidesAreNotListed()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Hidden pages");
      IEPage[] lPages = lEditor.Scheme.Pages.Select(pSchemePage => pSchemePage.Page).Where(pPage => pPage.Editor != null).ToArray();
      Assert.Contains(lPages, pPage => !pPage.ShowPage);
      Assert.Equal(lPages.Where(pPage => pPage.ShowPage).Select(pPage => pPage.PlugIn.Name), EPageTestSetUp.PageList(lEditor));
    }

    /// <summary>
    /// A name typed into the name box is saved by the toolbar's Save, which takes no focus.
    /// </summary>
    [Fact]
    public void TypedNameIsSavedByTheToolbar()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Old name");
      EPageTestSetUp.AllControls((Control)lEditor).OfType<TextBox>().Single(pBox => pBox.Text == "Old name").Text = "New name";
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        ((Control)lEditor).Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
        Assert.Empty(lAnswers.Errors);
      }

      Assert.Equal("New name", EGScheme.Factory.NewConfigScheme(FDB, lEditor.Scheme.ID, "", null).Name);
    }

    /// <summary>
    /// A scheme just saved, and a saved scheme only viewed, close without asking to save.
    /// </summary>
    [Fact]
    public void SavedOrViewedSchemeClosesWithoutAskingToSave()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Unchanged");
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);
      IUSchemeEditor lViewed = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        ((Form)lEditor).Close();
        ((Form)lViewed).Close();
        Assert.Empty(lAnswers.Errors);
      }
    }

    /// <summary>
    /// A new A1700 scheme saved, given a Consumer sequence item and a sub menu with an item of its
    /// own on its display page and saved again, places the sub menu in the display data, closes
    /// without asking to save and opens again with the items.
    /// </summary>
    [Fact]
    public void SavedA1700DisplaySchemeClosesWithoutAskingToSaveAndKeepsItsConsumerItems()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(Directory.CreateDirectory(Path.Combine(FFolder, "A1700")).FullName, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700), "A1700Display");
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(lDB, ENMeterFamily.Alpha, "A1700 display");
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);
      ECGroupA1700DisplayBase lGroup = EPageTestSetUp.Page(lEditor, ENPageType.A1700Display).Groups.OfType<ECGroupA1700DisplayBase>().Single();
      lGroup.Consumer.AddDisplayItem(ENA1700DisplayItem.CurrentTime, false, null);
      IEA1700DisplaySequence lSubMenu = lGroup.Consumer.AddDisplayItem(ENA1700DisplayItem.SubMenu, false, null).LinkedSequence;
      lSubMenu.AddDisplayItem(ENA1700DisplayItem.CurrentTime, false, null);
      lGroup.UpdateMeterData();
      Assert.Same(lSubMenu, lGroup.GetSequenceFromOffset(lSubMenu.Offset));
      lEditor.Scheme.Save(EPageTestSetUp.SchemeFolder, lItem);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        ((Form)lEditor).Close();
        Assert.Empty(lAnswers.Errors);
      }

      lGroup = EPageTestSetUp.Page(EPageTestSetUp.OpenConfigScheme(lDB, lItem), ENPageType.A1700Display).Groups.OfType<ECGroupA1700DisplayBase>().Single();
      IEA1700DisplayItem[] lItems = lGroup.Consumer.Items.NonDeletedItems.ToArray();
      Assert.Equal(new[] { ENA1700DisplayItem.CurrentTime, ENA1700DisplayItem.SubMenu }, lItems.Select(pItem => pItem.ItemType).ToArray());
      Assert.Equal(ENA1700DisplayItem.CurrentTime, lItems[1].LinkedSequence.Items.NonDeletedItems.Single().ItemType);
    }
  }
}
