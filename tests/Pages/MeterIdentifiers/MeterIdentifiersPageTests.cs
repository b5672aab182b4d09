/*
 * Checks the Meter Identifiers page of an AMI configuration scheme end to end. Values typed into
 * the editor are saved, read back into a reopened editor and appear in the scheme's report. An
 * outstation number with other characters is refused with a message. Each test opens its own
 * database in a fresh temp folder with the AMI device libraries and the MeterIdentifiers page. The
 * meter scheme ID comes back padded with '-' to eight characters, so the test reads it from the
 * group's item rather than from the text box.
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

namespace TELLERA.Tests.Pages.MeterIdentifiers
{
  /// <summary>
  /// The Meter Identifiers page of an AMI configuration scheme: the meter scheme ID and the
  /// outstation number.
  /// </summary>
  public class MeterIdentifiersPageTests : IDisposable
  {
    /// <summary>
    /// xUnit makes a new instance for each test, so a new GUID folder keeps the databases of
    /// different tests apart.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-meteridentifiers-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public MeterIdentifiersPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "MeterIdentifiers");
    }

    public void Dispose()
    {
      // The database is closed before the folder it was opened in is deleted.
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// The value of the page's group that holds pName (the editor's box shows the meter scheme ID
    /// without its padding while it has the focus).
    /// </summary>
    private static IEPMUItem<string> Item(IEPage pPage, string pName)
    {
      // Single throws unless exactly one group of the page has a property named pName, so a
      // misspelt or shared name fails the test at once.
      IEPMUGroup lGroup = pPage.Groups.Cast<IEPMUGroup>().Single(pGroup => pGroup.GetType().GetProperty(pName) != null);
      return (IEPMUItem<string>)lGroup.GetType().GetProperty(pName).GetValue(lGroup);
    }

    [Fact]
    public void IdentifiersAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Identifiers");
      Assert.Contains("Meter Identifiers", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.MeterIdentifiers).Editor;
      // Type returns true when the editor accepts the text, which both boxes are expected to do.
      Assert.True(EPageTestSetUp.Type(EPageTestSetUp.Control<TextBox>(lPageEditor, "txtMeterSchemeID"), "SCH1"));
      Assert.True(EPageTestSetUp.Type(EPageTestSetUp.Control<TextBox>(lPageEditor, "txtOutstationNumber"), "OUT 42"));
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      IEPage lReopenedPage = EPageTestSetUp.Page(lReopened, ENPageType.MeterIdentifiers);
      // "SCH1" is stored padded with '-' to eight characters as "SCH1----". The padded form is
      // also what the report shows.
      Assert.Equal("SCH1----", Item(lReopenedPage, "MeterSchemeID").Value);
      // The outstation number round-trips without padding and is checked straight from the
      // reopened editor's box.
      Assert.Equal("OUT 42", EPageTestSetUp.Control<TextBox>((Control)lReopenedPage.Editor, "txtOutstationNumber").Text);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("SCH1----", lReport);
      Assert.Contains("OUT 42", lReport);
    }

    [Fact]
    public void AnOutstationNumberWithOtherCharactersIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Bad outstation");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.MeterIdentifiers).Editor;
      // EDialogAnswers collects the messages the page shows while the block runs, so the refusal
      // can be checked without a dialog waiting for input.
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // The '-' in "OUT-42" makes the box refuse the text, while "OUT 42" with a space is
        // accepted in the test above.
        Assert.False(EPageTestSetUp.Type(EPageTestSetUp.Control<TextBox>(lPageEditor, "txtOutstationNumber"), "OUT-42"));
        Assert.Contains("Calling address is invalid. Assigned address must be between 1 and 65519", lAnswers.Messages);
      }
    }
  }
}
