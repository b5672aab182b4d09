/*
 * Tests the pulse-output page of an A10XCFlag configuration scheme, using ECSOTestMeterType, a
 * FLAG meter type built by the test that takes only the set types it lists. The fixture first
 * installs the meter-type factory, then opens a database whose meter-type manager offers only that
 * type and whose only page plug-in is SOOutputConfiguration. The tests pick rate and width in the
 * page's combo boxes. One test round-trips those values through save, reopen and report; the other
 * checks that a longer pulse width removes a rate from the choices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.ReadPages;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.SOOutputConfiguration
{
  /// <summary>
  /// An A102C FLAG meter as a meter-type plug-in would describe it: none of the shipped device
  /// libraries has an A10XC meter type, so the test gives one, with the pulse (SO) output sets.
  /// </summary>
  internal class ECSOTestMeterType : ECFLAGMeterType
  {
    /// <summary>
    /// IsCompatible ignores the scheme type and answers from this set alone, so A10XCSOOutput is
    /// the only set this meter type takes.
    /// </summary>
    public readonly HashSet<ENPMUSetType> SetTypes = new HashSet<ENPMUSetType> { ENPMUSetType.A10XCSOOutput };

    public ECSOTestMeterType() : base(new ECMDA102CFlag()) { }

    /// <summary>
    /// The sign-on is built through EGMeterType.Factory, so the plug-in's factory must be installed
    /// first; this is why the fixture calls MeterTypeFactory before Open.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns { get { return new[] { EGMeterType.Factory.NewSignOn("102", "001", "01") }; } }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { return SetTypes.Contains(pSetType); }
    /// <summary>
    /// The element, load profiling and relay selections are empty lists, and DoGetDataMapping
    /// returns null, so the type offers none of these.
    /// </summary>
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod) { return null; }
  }

  /// <summary>
  /// The SO Output page (pulse output rate and width) of an A10XC FLAG configuration scheme.
  /// </summary>
  public class SOOutputConfigurationPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-so-output-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public SOOutputConfigurationPageTests()
    {
      Directory.CreateDirectory(FFolder);
      // Installs the meter-type plug-in's factory before the manager and meter type are used;
      // Close puts the previous factory back.
      EPageTestSetUp.MeterTypeFactory();
      // Open installs the manager given here, which is built for the A10XCFlag family with the
      // single test meter type.
      FDB = EPageTestSetUp.Open(FFolder, new ECReadPagesTestMeterTypeManager(ENMeterFamily.A10XCFlag, new ECSOTestMeterType()), "SOOutputConfiguration");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    private static ComboBox Box(Control pEditor, string pName)
    {
      return EPageTestSetUp.Control<ComboBox>(pEditor, pName);
    }

    private static string[] Texts(ComboBox pBox)
    {
      return pBox.Items.Cast<object>().Select(pItem => pBox.GetItemText(pItem)).ToArray();
    }

    private static void Choose(ComboBox pBox, string pText)
    {
      // Unlike the Choose in the relay tests, this needs an exact whole-text match, so "1Wh" does
      // not pick "10Wh".
      int lIndex = Array.IndexOf(Texts(pBox), pText);
      Assert.True(lIndex >= 0, string.Join(" | ", Texts(pBox)));
      pBox.SelectedIndex = lIndex;
    }

    [Fact]
    public void ThePulseOutputIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A10XCFlag, "Pulse output");
      Assert.Contains("SO Output", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.SOOutputConfiguration);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbSOOutput").Checked = true;
        // Rate and width are picked inside the answers scope; the Fail call that follows proves
        // neither choice showed a message.
        Choose(Box(lPageEditor, "cbPulseRate"), "5Wh");
        Choose(Box(lPageEditor, "cbPulseWidth"), "80ms");
        EPageTestSetUp.Fail(lAnswers);
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = EPageTestSetUp.Select(lReopened, ENPageType.SOOutputConfiguration);
      // After reopening, each box's Text is the value loaded from the saved scheme.
      Assert.Equal("5Wh", Box(lReopenedEditor, "cbPulseRate").Text);
      Assert.Equal("80ms", Box(lReopenedEditor, "cbPulseWidth").Text);
      // The report is HTML read back as plain text; Contains checks find the section name and both
      // values.
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("SO Output", lReport);
      Assert.Contains("5Wh", lReport);
      Assert.Contains("80ms", lReport);
    }

    [Fact]
    public void APulseOfTwoHundredMillisecondsIsNotOfferedOneWattHourPulses()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A10XCFlag, "Long pulses");
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.SOOutputConfiguration);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbSOOutput").Checked = true;
        Choose(Box(lPageEditor, "cbPulseRate"), "10Wh");
        // With a 10Wh rate and the width not yet changed, 1Wh is still among the rates offered.
        Assert.Contains("1Wh", Texts(Box(lPageEditor, "cbPulseRate")));
        Choose(Box(lPageEditor, "cbPulseWidth"), "200ms");
        // Once the 200ms width is chosen, the rate list no longer offers 1Wh.
        Assert.DoesNotContain("1Wh", Texts(Box(lPageEditor, "cbPulseRate")));
        EPageTestSetUp.Fail(lAnswers);
      }
    }
  }
}
