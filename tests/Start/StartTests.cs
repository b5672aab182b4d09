/*
 * Tests for the PMU security manager and start-up, each run against a SQL Server CE file in a
 * temporary folder of its own. The constructor creates the folder, and Dispose resets the
 * framework's static state and deletes the folder. Open builds a new security manager over the
 * main database, so a second Open in the same test reads back only what the first one saved. The
 * dialog tests hook Application.Idle to answer the modal forms that the manager opens. The
 * main-window test runs its body in the plug-in domain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Comms;
using TELLERA.Tests.PlugIns;
using TELLERA.Tests.Schemes;
using Xunit;

// The framework keeps its databases, security manager and command line in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELLERA.Tests.Start
{
  /// <summary>
  /// The PMU security manager, with the connection it saves through, for building new users and
  /// roles the way its forms do.
  /// </summary>
  public class ECTestSecurityManager : ECSecurityManager
  {
    /// <summary>
    /// Exposes the manager's DB so tests can pass it to the internal factory, as the user and role
    /// forms do.
    /// </summary>
    public IEDBConnection Connection { get { return DB; } }
  }

  public class StartTests : IDisposable
  {
    private const string ADMIN = "Administrator";
    private const string ADMIN_PASSWORD = "<ADMIN_PASSWORD>";
    /// <summary>
    /// Each Open takes the next ID. The field is static, so the IDs keep rising across every test
    /// instance in the run.
    /// </summary>
    private static byte FNextID = 150;
    /// <summary>
    /// A new GUID per instance gives each test its own folder, so no test sees another test's
    /// database.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-start-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string FFile;

    public StartTests()
    {
      Directory.CreateDirectory(FFolder);
      // Every Open in one test points at this same file, which is how a reopen reads back what an
      // earlier manager saved.
      FFile = Path.Combine(FFolder, "SMARTset.sdf");
    }

    public void Dispose()
    {
      // The framework reset comes first so the next test starts from clean static state. The
      // recursive delete then removes everything Open wrote.
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Opens the database as the start does: the PMU security manager behind the main database.
    /// </summary>
    private ECTestSecurityManager Open()
    {
      // Resetting first drops any manager and database from an earlier Open, so this call behaves
      // like a fresh start over the same file.
      EGFwk.Reset();
      ECTestSecurityManager lManager = new ECTestSecurityManager();
      EGFwkSQLServerCE.RegisterDBManager(FNextID++, "MAIN", FFile, true, FFolder, new List<IEDBTable>(), true, lManager).CreateConnection();
      return lManager;
    }

    [Fact]
    public void NewDatabaseLogsOnAdministratorAndRefusesAWrongPassword()
    {
      ECSecurityManager lManager = Open();
      // The wrong password is tried first so that the refusal count is exactly 1 before the
      // correct logon succeeds.
      Assert.False(lManager.Logon(ADMIN, "wrong"));
      Assert.Equal(1u, lManager.IncorrectCredentialsCount);
      Assert.True(lManager.Logon(ADMIN, ADMIN_PASSWORD));
      Assert.Equal(ADMIN, lManager.LoggedOnUserName);
    }

    [Fact]
    public void CreatedUserAndRoleAreSavedAndReadBack()
    {
      ECTestSecurityManager lManager = Open();
      IEDBConnection lDB = lManager.Connection;
      List<IESecurityRole> lRoles = lManager.CopyOfRoles;
      // The new role's ID is one past the highest existing ID; for example, IDs 1 and 2 give 3.
      // UpdateRoles saves the whole copied list.
      IESecurityRole lRole = EGFwk.InternalFactory.NewSecurityRole(lDB, lRoles.Max(pRole => pRole.ID) + 1);
      lRole.Name = "Readers";
      lRoles.Add(lRole);
      Assert.True(lManager.UpdateRoles(lRoles));

      List<IESecurityUser> lUsers = lManager.CopyOfUsers;
      IESecurityUser lUser = EGFwk.InternalFactory.NewSecurityUser(lDB, lUsers.Max(pUser => pUser.ID) + 1);
      lUser.Name = "Fred";
      lUser.Description = "Fred Bloggs";
      // The stored password is the encrypted form, yet the later Logon passes the plain "secret".
      lUser.Password = EGFwk.MidafenEncrypt("secret");
      // The role is taken from a fresh CopyOfRoles after UpdateRoles, so the user gets the saved
      // role.
      lUser.AddRoles(lManager.CopyOfRoles.Where(pRole => pRole.Name == "Readers").ToList());
      lUsers.Add(lUser);
      Assert.True(lManager.UpdateUsers(lUsers));

      ECSecurityManager lReopened = Open();
      Assert.Contains(lReopened.CopyOfRoles, pRole => pRole.Name == "Readers");
      IESecurityUser lRead = lReopened.CopyOfUsers.Single(pItem => pItem.Name == "Fred");
      Assert.Equal("Fred Bloggs", lRead.Description);
      Assert.Contains(lReopened.GetSelectedUserRoles(lRead), pRole => pRole.Name == "Readers");
      Assert.True(lReopened.Logon("Fred", "secret"));
    }

    [Fact]
    public void ChangedPasswordTakesEffect()
    {
      ECSecurityManager lManager = Open();
      List<IESecurityUser> lUsers = lManager.CopyOfUsers;
      // The change is made only on the copy and takes effect only through UpdateUsers.
      lUsers.Single(pUser => pUser.Name == ADMIN).Password = EGFwk.MidafenEncrypt("n3w");
      Assert.True(lManager.UpdateUsers(lUsers));

      ECSecurityManager lReopened = Open();
      // After the reopen, the old password must be refused and the new one accepted.
      Assert.False(lReopened.Logon(ADMIN, ADMIN_PASSWORD));
      Assert.True(lReopened.Logon(ADMIN, "n3w"));
    }

    [Fact]
    public void AccessToTheAM540LimiterGivesNoAccessToTheAM540Tariff()
    {
      ECTestSecurityManager lManager = Open();
      lManager.AddGroup(ENSecurityGroup.LimiterAM540, "Limiter");
      lManager.AddItem(ENSecurityGroup.LimiterAM540, ENSecurityItem.LimiterAM540, "Limiter");
      lManager.AddGroup(ENSecurityGroup.TariffAM540, "Tariff");
      lManager.AddItem(ENSecurityGroup.TariffAM540, ENSecurityItem.TariffAM540, "Tariff");
      // Saving the roles after adding the items comes before the next CopyOfRoles read. That
      // read's System Admin role must then hold exactly one access entry for the limiter item.
      Assert.True(lManager.UpdateRoles(lManager.CopyOfRoles));
      List<IESecurityRole> lRoles = lManager.CopyOfRoles;
      // Level "F" is set on the limiter entry only; the tariff entry is left as saved.
      lRoles.Single(pRole => pRole.Name == "System Admin").Access.Single(pAccess => pAccess.ItemID == (int)ENSecurityItem.LimiterAM540).AccessLevel = "F";
      Assert.True(lManager.UpdateRoles(lRoles));

      Assert.True(lManager.Logon(ADMIN, ADMIN_PASSWORD));
      // These checks come after the Administrator logs on.
      Assert.True(EGPMUSecurity.CanAmend(ENSecurityItem.LimiterAM540));
      Assert.False(EGPMUSecurity.CanAmend(ENSecurityItem.TariffAM540));
    }

    [Fact]
    public void CopiedUserGetsTheRolesAndLogsOnWithThePassword()
    {
      ECTestSecurityManager lManager = Open();
      List<IESecurityUser> lUsers = lManager.CopyOfUsers;
      List<Exception> lErrors = new List<Exception>();
      EventHandler lAnswer = (pSender, pArgs) =>
      {
        // The form counts only while it is visible and its result is still None, so a form that is
        // already closing is skipped.
        Form lForm = Application.OpenForms.OfType<UINewSecurityUser>().SingleOrDefault(pForm => pForm.Visible && pForm.DialogResult == DialogResult.None);
        // A message box is answered first and its error recorded. With no box and no form open,
        // nothing is done on this idle pass.
        if (EGCommsScenario.AnswerMessageBox(lErrors) || lForm == null)
          return;
        // The test runner embeds no App.ico for the dialog's icon.
        lErrors.RemoveAll(pError => pError.Message.Contains("App.ico"));
        // Any remaining error disposes the form to end CopyUser's modal wait. Otherwise the name
        // is filled in and OK is clicked.
        if (lErrors.Count > 0)
          lForm.Dispose();
        else
        {
          lForm.Controls["txtName"].Text = "Copy";
          ((Button)lForm.Controls["btnOK"]).PerformClick();
        }
      };
      Application.Idle += lAnswer;
      try
      {
        lManager.CopyUser(lUsers, lUsers.Single(pUser => pUser.Name == ADMIN));
      }
      finally
      {
        // The handler is removed in finally so no later test's dialogs are driven by it.
        Application.Idle -= lAnswer;
      }
      Assert.True(lErrors.Count == 0, string.Join(Environment.NewLine, lErrors));
      Assert.True(lManager.UpdateUsers(lUsers));

      ECSecurityManager lReopened = Open();
      List<IESecurityUser> lRead = lReopened.CopyOfUsers;
      // The names are sorted so the copy's roles compare equal whatever order they are read in.
      Assert.Equal(new[] { "Standard User", "System Admin" }, lReopened.GetSelectedUserRoles(lRead.Single(pUser => pUser.Name == "Copy")).Select(pRole => pRole.Name).OrderBy(pName => pName));
      // The copy logs on with the Administrator's password, which shows the password was copied.
      Assert.True(lReopened.Logon("Copy", ADMIN_PASSWORD));
    }

    [Fact]
    public void ChangePasswordClosesOnTheFirstCancelAfterARefusedOK()
    {
      ECSecurityManager lManager = Open();
      List<Exception> lErrors = new List<Exception>();
      int lClicks = 0;
      EventHandler lAnswer = (pSender, pArgs) =>
      {
        Form lForm = Application.OpenForms.OfType<UIChangePassword>().SingleOrDefault(pForm => pForm.Visible);
        // A dialog that is closing (its result set) is left alone until it closes or stays.
        if (!EGCommsScenario.AnswerMessageBox(lErrors) && lForm != null && lForm.DialogResult == DialogResult.None)
          ((Button)lForm.Controls[lClicks++ == 0 ? "btnOK" : "btnCancel"]).PerformClick();
      };
      Application.Idle += lAnswer;
      try
      {
        lManager.ChangePasswordForUser(lManager.CopyOfUsers.Single(pUser => pUser.Name == ADMIN));
      }
      finally
      {
        Application.Idle -= lAnswer;
      }
      Assert.Single(lErrors, pError => pError.Message == ELFwk.InvalidOldPasswordError);
      // One error and two clicks show the dialog closed on the first Cancel.
      Assert.Equal(2, lClicks);
    }

    [Fact]
    public void CommandLineTakesDatabaseUserAndPasswordAndRefusesAnUnknownOption()
    {
      EGFwk.Reset();
      // ParseParameters is private to ECStartup, so it is reached through reflection.
      MethodInfo lParse = typeof(ECSecurityManager).Assembly.GetType("TELLERA.PMU.ECStartup").GetMethod("ParseParameters", BindingFlags.NonPublic | BindingFlags.Static);
      string lOther = Path.Combine(FFolder, "Other.sdf");
      Assert.True((bool)lParse.Invoke(null, new object[] { new[] { "-r", lOther, "-u", ADMIN, "-p", ADMIN_PASSWORD }, "", FFile }));
      Assert.Equal(lOther, EGFwk.GetCommandLineParam("r").Value);
      Assert.True(EGFwk.GetCommandLineParam("u").IsSpecified);
      Assert.Equal(ADMIN, EGFwk.GetCommandLineParam("u").Value);
      Assert.Equal(ADMIN_PASSWORD, EGFwk.GetCommandLineParam("p").Value);

      // Parsing an empty array clears the earlier values, so "u" is no longer specified.
      Assert.True(EGFwk.ParseCommandLineParams(new string[0]));
      Assert.False(EGFwk.GetCommandLineParam("u").IsSpecified);
      // An unknown option throws rather than returning false.
      Assert.Throws<EXCommandLineParamException>(() => EGFwk.ParseCommandLineParams(new[] { "-x" }));
    }

    [Fact]
    public void MainWindowLoadsTheSchemeManagerWithNoErrorAndItsWindowOpensWithItsFolders()
    {
      // The scenario runs in the plug-in domain, whose program carries the App.ico.
      EPlugInDomain.Run(StartScenarios.MainWindow);
    }
  }

  /// <summary>
  /// The test bodies that run in the plug-in domain, whose program carries the App.ico the main
  /// window needs.
  /// </summary>
  internal static class StartScenarios
  {
    /// <summary>
    /// Behind the capabilities check (the tests' meter types, SchemeManager.ssmg), the database
    /// as the start leaves it: the main window's Load applies each plug-in's security before any
    /// plug-in window has loaded.
    /// </summary>
    public static void MainWindow()
    {
      // The data goes in a "Data" folder under the results folder that the domain stores.
      ESchemeTestSetUp.Open(Directory.CreateDirectory(Path.Combine((string)AppDomain.CurrentDomain.GetData(EPlugInDomain.RESULTS_FOLDER), "Data")).FullName, false);
      // The plug-in is added only when absent, so it is never registered twice.
      if (!EGPMU.Manager.GetSetOfPlugIns().Contains(ESchemeTestSetUp.PlugIn))
        EGPMU.Manager.GetSetOfPlugIns().Add(ESchemeTestSetUp.PlugIn);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      using (Form lMain = (Form)EGPMU.Manager.StartPMU(ENExportFileFormat.SQLServerCE))
      {
        // Showing the window runs its Load, which applies each plug-in's security.
        lMain.Show();
        Assert.Empty(lAnswers.Errors);
        // The item tagged with the plug-in is searched for across every top menu's drop-down, and
        // Single requires exactly one match.
        lMain.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(pMenu => pMenu.DropDownItems.OfType<ToolStripMenuItem>())
          .Single(pItem => pItem.Tag == ESchemeTestSetUp.PlugIn).PerformClick();
        TreeView lTree = ELivePlugInSetUp.AllControls((Form)ESchemeTestSetUp.PlugIn.Editor).OfType<TreeView>().Single();
        // The editor's only TreeView must list these top-level folders in this order.
        Assert.Equal(new[] { "Schemes", "Readings", "Imports", "Trash Can" }, lTree.Nodes.Cast<TreeNode>().Select(pNode => pNode.Text));
        Assert.Empty(lAnswers.Errors);
      }
    }
  }
}
