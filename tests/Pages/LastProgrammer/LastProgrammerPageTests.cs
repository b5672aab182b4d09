/*
 * Checks the AMI Last Programmer page, which has no editor. The page holds the user who is logged
 * on when a scheme is opened. That user is the engineer for a new scheme, for its reopened copy
 * and in its report. It is an admin who logs on before a reopen, with no trace of the engineer
 * left. The value is read from the single string item in the best set of the page's single group.
 */
using System;
using System.IO;
using System.Linq;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.LastProgrammer
{
  /// <summary>
  /// The Last Programmer page of an AMI configuration scheme: the user who programs the meter,
  /// not edited (the page has no editor) and not kept with the scheme.
  /// </summary>
  public class LastProgrammerPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-last-programmer-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public LastProgrammerPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "LastProgrammer");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Fails the test if the page has an editor. Otherwise it returns the value of the only string
    /// item, and Single throws if the group or item count is not exactly one.
    /// </summary>
    private static string LastProgrammer(IUSchemeEditor pEditor)
    {
      IEPage lPage = EPageTestSetUp.Page(pEditor, ENPageType.LastProgrammer);
      Assert.Null(lPage.Editor);
      return lPage.Groups.Cast<IEPMUGroup>().Single().BestSet.DataItems.Cast<IEPMUItem<string>>().Single().Value;
    }

    [Fact]
    public void TheLoggedOnUserIsTheLastProgrammerOfASavedSchemeAndItsReport()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Programmed by the engineer");
      Assert.Equal(EPageTestSetUp.ENGINEER, LastProgrammer(lEditor));
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      // The engineer is still logged on at the reopen, so the same name comes back.
      Assert.Equal(EPageTestSetUp.ENGINEER, LastProgrammer(lReopened));
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Last Programmer", lReport);
      Assert.Contains(EPageTestSetUp.ENGINEER, lReport);
    }

    [Fact]
    public void TheSchemeDoesNotKeepTheProgrammerAnotherUserProgramsAsHimself()
    {
      IESchemeTreeItem lItem = EPageTestSetUp.Save(EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Programmed by whoever is logged on"));
      // Logging on as admin between save and reopen is the only change made; nothing on the page
      // is edited.
      EGFwk.SecurityManager.Logon(ESchemeTestSetUp.ADMIN, ESchemeTestSetUp.ADMIN_PASSWORD);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Assert.Equal(ESchemeTestSetUp.ADMIN, LastProgrammer(lReopened));
      // The engineer's name is missing from the whole report, so the saved scheme kept nothing of
      // it.
      Assert.DoesNotContain(EPageTestSetUp.ENGINEER, EPageTestSetUp.Report(lReopened.Scheme, FFolder));
    }
  }
}
