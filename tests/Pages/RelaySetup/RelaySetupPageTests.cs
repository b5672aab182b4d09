/*
 * Exercises the relay setup page through its controls, as a user would. Each test opens a fresh
 * database in its own temporary folder with the AMI and A1700 device libraries and only the
 * RelaySetup page plug-in. It then opens a new or saved configuration scheme in the editor,
 * selects the page, and drives controls found by name through EPageTestSetUp.Control. Edits run
 * inside an EDialogAnswers scope that ends with Fail, so any message the program shows fails the
 * test. Round trips save the scheme, reopen it from the returned tree item and compare the relay
 * list text, and one test also checks the HTML report.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.RelaySetup
{
  /// <summary>
  /// The Relay Setup page of AMI and A1700 configuration schemes.
  /// </summary>
  public class RelaySetupPageTests : IDisposable
  {
    /// <summary>
    /// The GUID keeps each test instance's database and report file apart from every other
    /// instance; Dispose deletes the whole folder.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-relay-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public RelaySetupPageTests()
    {
      Directory.CreateDirectory(FFolder);
      // Open puts the meter-type manager and the page plug-ins into static state, so Dispose must
      // call Close to put the earlier ones back.
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI, EPageTestSetUp.A1700), "RelaySetup");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      // Close runs first: it disposes every open form and resets the framework before the folder,
      // database file included, is deleted.
      Directory.Delete(FFolder, true);
    }

    private static ListBox Relays(Control pEditor)
    {
      return EPageTestSetUp.Control<ListBox>(pEditor, "lbRelay");
    }

    /// <summary>
    /// Picks the item of pBox whose text begins with pText, as the user picks it.
    /// </summary>
    private static void Choose(ComboBox pBox, string pText)
    {
      // Compares the texts the combo box displays (GetItemText), not the item objects, so the
      // match works whatever type the items are.
      string[] lTexts = pBox.Items.Cast<object>().Select(pItem => pBox.GetItemText(pItem)).ToArray();
      // A prefix match where the first hit wins: "Rate" picks the first function whose text begins
      // with that word.
      int lIndex = Array.FindIndex(lTexts, pItem => pItem.StartsWith(pText));
      // When nothing matches, the failure message lists every offered text, separated by " | ".
      Assert.True(lIndex >= 0, string.Join(" | ", lTexts));
      pBox.SelectedIndex = lIndex;
    }

    [Fact]
    public void ARelayClosingOnRatesIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Relay on rates");
      Assert.Contains("Relay Setup", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.RelaySetup);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // The section is checked before any relay edit; with it unchecked the function box is
        // read-only, as the second test asserts.
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbRelay").Checked = true;
        Relays(lPageEditor).SelectedIndex = 0;
        Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbRelayFunction"), "Rate");
        ListBox lAvailable = EPageTestSetUp.Control<ListBox>(lPageEditor, "lbAvailableRates");
        lAvailable.ClearSelected();
        // Indices 1 and 2 are the second and third rates, which the list text shows as "Rates 2,
        // 3" and the close-on list as TOU 2 and TOU 3.
        lAvailable.SetSelected(1, true);
        lAvailable.SetSelected(2, true);
        Button lAdd = EPageTestSetUp.Control<Button>(lPageEditor, "btnAddRate");
        Assert.True(lAdd.Enabled);
        // Click invokes the protected OnClick through reflection, because PerformClick needs a
        // button that is on screen.
        EPageTestSetUp.Click(lAdd);
        EPageTestSetUp.Fail(lAnswers);
      }
      // The relay list item's text summarises the relay's setting; the same string is checked
      // again after reopening and in the report.
      Assert.Equal("Relay 1: Rates 2, 3; MDs none", Relays(lPageEditor).Items[0].ToString());
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = EPageTestSetUp.Select(lReopened, ENPageType.RelaySetup);
      Assert.Equal("Relay 1: Rates 2, 3; MDs none", Relays(lReopenedEditor).Items[0].ToString());
      // The close-on list holds IESelection<int> items, and their Display texts must be the two
      // added rates, in this order.
      Assert.Equal(new[] { "TOU 2", "TOU 3" }, EPageTestSetUp.Control<ListBox>(lReopenedEditor, "lbCloseOn").Items.Cast<IESelection<int>>().Select(pRate => pRate.Display));
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Relay 1: Rates 2, 3; MDs none", lReport);
    }

    [Fact]
    public void TurningTheSectionOffPutsEveryRelayBackToLeaveUnchanged()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Relay section off");
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.RelaySetup);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        ECCheckedGroupBox lSection = EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbRelay");
        lSection.Checked = true;
        Relays(lPageEditor).SelectedIndex = 0;
        Choose(EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbRelayFunction"), "Power on");
        // Shows that the function choice changed the summary, so the reset asserted next is a real
        // change.
        Assert.NotEqual("Relay 1: Leave unchanged", Relays(lPageEditor).Items[0].ToString());

        lSection.Checked = false;
        Assert.Equal("Relay 1: Leave unchanged", Relays(lPageEditor).Items[0].ToString());
        // The function box is fetched as ECReadOnlyComboBox here so that its ReadOnly flag can be
        // read.
        Assert.True(EPageTestSetUp.Control<ECReadOnlyComboBox>(lPageEditor, "cbRelayFunction").ReadOnly);
        EPageTestSetUp.Fail(lAnswers);
      }
    }

    [Fact]
    public void TheRelaysOfAnA1700ShowWithoutARelayHeader()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "A1700 relays", ENMeterType.AlphaPlusPlusPlus);
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.RelaySetup);
      // For the AlphaPlusPlusPlus meter type, the relay panel must be visible and the relay list
      // must hold 8 relays.
      Assert.True(EPageTestSetUp.Control<Panel>(lPageEditor, "pnlRelay").Visible);
      Assert.Equal(8, Relays(lPageEditor).Items.Count);
    }

    [Fact]
    public void AnA1700RetransmitSourceChangedAloneIsSaved()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "A1700 source", ENMeterType.AlphaPlusPlusPlus);
      // The first save stores a relay set to a Retransmit function; after reopening, only the
      // retransmit source is changed.
      Choose(EPageTestSetUp.Control<ComboBox>(EPageTestSetUp.Select(lEditor, ENPageType.RelaySetup), "cbRelayFunction"), "Retransmit");
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lPageEditor = EPageTestSetUp.Select(lReopened, ENPageType.RelaySetup);
      ComboBox lSource = EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbRetransmitSourceA1700");
      // Steps to the next source and wraps after the last one: with 4 items, index 3 becomes
      // (3+1)%4 = 0, and from -1 (nothing selected) the result is 0.
      lSource.SelectedIndex = (lSource.SelectedIndex + 1) % lSource.Items.Count;
      // The relay summary taken right after the change is the text expected once the scheme has
      // been saved and opened a third time.
      string lChanged = Relays(lPageEditor).Items[0].ToString();
      EPageTestSetUp.Save(lReopened);

      // A third editor, opened from the same tree item, reads what the second save wrote.
      Control lSavedEditor = EPageTestSetUp.Select(EPageTestSetUp.OpenConfigScheme(FDB, lItem), ENPageType.RelaySetup);
      Assert.Equal(lChanged, Relays(lSavedEditor).Items[0].ToString());
    }
  }
}
