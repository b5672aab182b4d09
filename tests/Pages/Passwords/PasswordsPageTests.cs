/*
 * Checks the Passwords page of an AMI configuration scheme. A level 2 password typed after
 * checking its group is saved, read back padded with '-' to eight characters and listed in the
 * report. A level 1 password containing a space is refused with an error naming the allowed
 * characters, and it does not reach the saved scheme. Each test opens its own database in a fresh
 * temp folder with the AMI device libraries and the Passwords page.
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

namespace TELLERA.Tests.Pages.Passwords
{
  /// <summary>
  /// The Passwords page of an AMI configuration scheme.
  /// </summary>
  public class PasswordsPageTests : IDisposable
  {
    /// <summary>
    /// A GUID in the folder name gives each test instance its own database folder.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-passwords-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public PasswordsPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "Passwords");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void PasswordsAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Meter passwords");
      Assert.Contains("Passwords", EPageTestSetUp.PageList(lEditor));
      IEPage lPage = EPageTestSetUp.Page(lEditor, ENPageType.Passwords);
      Control lPageEditor = (Control)lPage.Editor;
      // The level 2 password box is typed into only after its group box is checked.
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbLevel2Password").Checked = true;
      Assert.True(EPageTestSetUp.Type(EPageTestSetUp.Control<TextBox>(lPageEditor, "txtLevel2Password"), "AB12"));
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.Passwords).Editor;
      // "AB12" is stored as "AB12----", padded with '-' to eight characters. The reopened box and
      // the report both show the padded form.
      Assert.Equal("AB12----", EPageTestSetUp.Control<TextBox>(lReopenedEditor, "txtLevel2Password").Text);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Level 2 Password", lReport);
      Assert.Contains("AB12----", lReport);
    }

    [Fact]
    public void APasswordWithOtherCharactersIsRefused()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Bad password");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.Passwords).Editor;
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbLevel1Password").Checked = true;
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // The space in "AB 1" falls outside the allowed letters, digits, '-' and '_', so Type
        // returns false.
        Assert.False(EPageTestSetUp.Type(EPageTestSetUp.Control<TextBox>(lPageEditor, "txtLevel1Password"), "AB 1"));
        // The message queue is pumped before the check so the error raised by the refused text
        // reaches lAnswers.Errors.
        Application.DoEvents();
        Assert.Contains(lAnswers.Errors, pMessage => pMessage.Contains("letters, digits, '-' and '_'"));
      }
      // The scheme is saved after the refusal and reopened. The refused text must not appear in
      // the level 1 box.
      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, EPageTestSetUp.Save(lEditor));
      Assert.DoesNotContain("AB 1", EPageTestSetUp.Control<TextBox>((Control)EPageTestSetUp.Page(lReopened, ENPageType.Passwords).Editor, "txtLevel1Password").Text);
    }
  }
}
