/*
 * Runs whole comms jobs end to end. Each xUnit fact passes a scenario from CommsJobScenarios to
 * ECommsDomain.Run, and every scenario builds an ECommsTestSetUp for a meter type, creates a
 * connection and a read or write scheme, and sends the scheme to the meter through Execute. While
 * the send runs, ECommsSettingsAnswers fills in and confirms the comms settings dialog from
 * Application.Idle, and any message box it meets fails the test. The scenarios then poll with
 * ECommsTestSetUp.WaitFor for result files, the comms log or the DLMS session window, and check
 * the outcome through the log, the reading filed by the scan, or the simulated meter's stored
 * data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Comms
{
  /// <summary>
  /// Reading and programming a meter as the user does it: Execute on a scheme, the comms settings
  /// dialog, the comms server, IEC 1107 program or DLMS session window (stand-ins against
  /// simulated meters), then the result scan that files the readings. Each runs in a comms domain
  /// (see ECommsDomain).
  /// </summary>
  public class CommsJobTests
  {
    [Fact]
    public void ReadSchemeOverAFLAGConnectionGivesAReading() { ECommsDomain.Run(CommsJobScenarios.FLAGRead); }

    [Fact]
    public void ReadSchemeOfARegisteredMeterTypeReadsTheDefaultSimulatedMeter() { ECommsDomain.Run(CommsJobScenarios.FLAGReadRegistered); }

    [Fact]
    public void WriteSchemeOverAFLAGConnectionProgramsTheMeter() { ECommsDomain.Run(CommsJobScenarios.FLAGWrite); }

    [Fact]
    public void ReadSchemeOverACHIRPSConnectionGivesAReading() { ECommsDomain.Run(CommsJobScenarios.CHIRPSRead); }

    [Fact]
    public void ReadSchemeOverADLMSConnectionGivesAReading() { ECommsDomain.Run(CommsJobScenarios.DLMSRead); }

    [Fact]
    public void WriteSchemeOverADLMSConnectionProgramsTheMeter() { ECommsDomain.Run(CommsJobScenarios.DLMSWrite); }

    [Fact]
    public void FLAGSessionWithAWrongPasswordIsLoggedAsFailed() { ECommsDomain.Run(CommsJobScenarios.FLAGFailed); }

    [Fact]
    public void DLMSSessionWithAWrongPasswordIsShownAsFailed() { ECommsDomain.Run(CommsJobScenarios.DLMSFailed); }
  }

  /// <summary>
  /// Answers the comms settings dialog with a connection and password, and message boxes with
  /// their first button (their texts kept in Messages).
  /// </summary>
  internal sealed class ECommsSettingsAnswers : IDisposable
  {
    private readonly string FConnection;
    private readonly string FPassword;
    /// <summary>
    /// Filled by EGCommsScenario.AnswerMessageBox; Execute fails the test when this list holds any
    /// entry and uses the entries as the failure text.
    /// </summary>
    public readonly List<Exception> Messages = new List<Exception>();

    public ECommsSettingsAnswers(string pConnection, string pPassword)
    {
      FConnection = pConnection;
      FPassword = pPassword;
      // Added here and removed in Dispose, so the answers apply only inside the using block in
      // Execute; the handler then runs on every idle pass of the UI thread's message loop.
      Application.Idle += Application_Idle;
    }

    public void Dispose()
    {
      Application.Idle -= Application_Idle;
    }

    /// <summary>
    /// Reads a private instance field by reflection, which is how the dialog's controls are reached
    /// by their field names; when no field has that name, GetField gives null and the GetValue call
    /// then throws NullReferenceException.
    /// </summary>
    private static T Field<T>(object pForm, string pName)
    {
      return (T)pForm.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pForm);
    }

    /// <summary>
    /// When AnswerMessageBox reports true, this pass does nothing more. Otherwise the first visible
    /// IUCommsSettings form gets the connection whose Display equals FConnection and the password,
    /// and then OK; Single throws when no item or more than one item has that display text.
    /// </summary>
    private void Application_Idle(object sender, EventArgs e)
    {
      if (EGCommsScenario.AnswerMessageBox(Messages))
        return;
      Form lForm = Application.OpenForms.Cast<Form>().FirstOrDefault(pForm => pForm is IUCommsSettings && pForm.Visible);
      if (lForm != null)
      {
        ComboBox lConnections = Field<ComboBox>(lForm, "cbConnection");
        lConnections.SelectedItem = lConnections.Items.Cast<IESelection<IEConnection>>().Single(pItem => pItem.Display == FConnection);
        Field<TextBox>(lForm, "txtPassword").Text = FPassword;
        lForm.Controls.OfType<ECFormFooter>().Single().ClickOK();
      }
    }
  }

  internal static class CommsJobScenarios
  {
    /// <summary>
    /// Single throws unless the root tree item has exactly one child of type SchemeFolder; new
    /// schemes are saved into that folder.
    /// </summary>
    private static IESchemeTreeItem SchemeFolder
    {
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    /// <summary>
    /// Executes pScheme over pConnection, answering the comms settings dialog with pPassword.
    /// </summary>
    private static void Execute(IESchemeBase pScheme, string pConnection, string pPassword)
    {
      using (ECommsSettingsAnswers lAnswers = new ECommsSettingsAnswers(pConnection, pPassword))
      {
        pScheme.SendTo(ENOutputFormat.Meter);
        // A message box raised during the send fails the test, and all collected messages, joined
        // one per line, form the failure text.
        Assert.True(lAnswers.Messages.Count == 0, string.Join(Environment.NewLine, lAnswers.Messages));
      }
    }

    /// <summary>
    /// Leaves the scheme manager window open until its automatic scan for results has filed a
    /// reading in the readings folder pFolder, and gives the test page's value of that reading.
    /// </summary>
    private static string ScanAndReadValue(ECommsTestSetUp pSetUp, string pFolder)
    {
      return ESchemeTestSetUp.TestPage(ScanReading(pSetUp, pFolder)).Group.Value.Value;
    }

    /// <summary>
    /// The reading the scan files in the readings folder pFolder, which must not have failed.
    /// </summary>
    private static IEReading ScanReading(ECommsTestSetUp pSetUp, string pFolder)
    {
      // The manager window exists only for the wait and is disposed afterwards. Each poll reloads
      // the tree items from the database before it looks for pFolder, and the result of WaitFor is
      // not checked here.
      using (Form lManager = (Form)EGScheme.Factory.NewUISchemeManager())
      {
        lManager.Show();
        ECommsTestSetUp.WaitFor(() =>
        {
          EGScheme.Manager.InitialiseTreeItems(pSetUp.DB);
          return EGScheme.Manager.RootReadingFolder.Children.Any(pItem => pItem.Name == pFolder);
        });
      }
      // A scan progress window that is still visible fails the test, with the text of all its text
      // boxes as the message.
      Form lScan = Application.OpenForms.Cast<Form>().FirstOrDefault(pForm => pForm is IUScanProgress && pForm.Visible);
      Assert.True(lScan == null, lScan == null ? "" : string.Join(Environment.NewLine, EGCommsScenario.AllControls(lScan).OfType<TextBox>().Select(pBox => pBox.Text)));
      // A missing folder is reported with the names of every readings folder, which covers a
      // WaitFor that timed out.
      IESchemeTreeItem lFolder = EGScheme.Manager.RootReadingFolder.Children.SingleOrDefault(pItem => pItem.Name == pFolder);
      Assert.True(lFolder != null, "Readings folders: " + string.Join(", ", EGScheme.Manager.RootReadingFolder.Children.Select(pItem => pItem.Name)));
      // The folder must hold exactly one item, a reading without a failed result; that reading is
      // then loaded from the database by its scheme ID.
      IESchemeTreeItem lItem = lFolder.Children.Single();
      Assert.Equal(ENSchemeTreeItemType.Reading, lItem.ItemType);
      Assert.False(lItem.HasFailedResult);
      return EGScheme.Factory.NewReading(pSetUp.DB, lItem.SchemeID, null);
    }

    private static IESchemeTreeItem NewWriteScheme(IEDBConnection pDB, string pName, string pValue)
    {
      return ESchemeTestSetUp.NewWriteScheme(pDB, SchemeFolder, pName, pValue);
    }

    public static void FLAGRead()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestFLAGMeterType()))
      {
        // The value given here for 795001 is the one the test page must show after the scan.
        lSetUp.SetUpFLAGMeter("795001=3132333435363738");
        lSetUp.NewConnection(ENConnectionType.Optical, "Bench optical");
        IEReadScheme lScheme = CommsTests.NewReadScheme(lSetUp.DB, "Read ID");

        Execute(lScheme, "Bench optical", ECommsTestSetUp.PASSWORD);
        // The comms server must write a results file named after the scheme, with the extension
        // .mres, into the results folder and must also create the comms log; WaitFor polls for
        // both files.
        string lResults = Path.Combine(EGComms.Manager.GetResultsFolder(), "Read ID.mres");
        Assert.True(ECommsTestSetUp.WaitFor(() => File.Exists(lResults) && File.Exists(lSetUp.CommsLog)), "The comms server gave no results.");

        Assert.Equal("12345678", ScanAndReadValue(lSetUp, "Read ID"));
        List<IECommsLogRecord> lLog = EGComms.Manager.ReadCommsLog(lSetUp.CommsLog);
        // Code 000000 marks a good session, in contrast with the FE0000 that FLAGFailed expects
        // for a wrong password.
        Assert.Equal("000000", lLog.Single().AchievementCode);
      }
    }

    /// <summary>
    /// A new read scheme of the A1120/A1140 family for its default meter types, saved.
    /// </summary>
    internal static IEReadScheme NewRegisteredReadScheme(IEDBConnection pDB, string pName)
    {
      // Uses the default meter types of the A112040 family rather than a test meter type, and
      // saves the scheme into SchemeFolder.
      IEReadScheme lScheme = EGScheme.Factory.NewReadScheme(pDB, EGMeterType.Manager.GetDefaults(pDB, ENMeterFamily.A112040), ENMeterFamily.A112040, null);
      lScheme.SetName(pName, true);
      lScheme.Save(SchemeFolder, null);
      return lScheme;
    }

    /// <summary>
    /// A fresh build's comms server (its folders as built, its meter as it makes it when it
    /// starts) read by a read scheme of the registered meter types.
    /// </summary>
    public static void FLAGReadRegistered()
    {
      // Makes no SetUpFLAGMeter call, so the meter stays as the comms server creates it; the test
      // checks the meter type of the filed reading instead of a value.
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(ECommsTestSetUp.RegisteredMeterTypes))
      {
        lSetUp.NewConnection(ENConnectionType.Optical, "Bench optical");
        Execute(NewRegisteredReadScheme(lSetUp.DB, "Read A1140"), "Bench optical", ECommsTestSetUp.PASSWORD);
        Assert.True(ECommsTestSetUp.WaitFor(() => File.Exists(lSetUp.CommsLog)), "The comms server ran no session.");

        Assert.Equal("000000", EGComms.Manager.ReadCommsLog(lSetUp.CommsLog).Single().AchievementCode);
        Assert.Equal(ENMeterType.A1140_02_001, ScanReading(lSetUp, "Read A1140").MeterType.MeterType);
      }
    }

    /// <summary>
    /// Runs over an RS232 connection; afterwards the value stored at 795001, converted by
    /// CommsTests.Ascii, must equal the value given to the write scheme.
    /// </summary>
    public static void FLAGWrite()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestFLAGMeterType()))
      {
        lSetUp.SetUpFLAGMeter();
        lSetUp.NewConnection(ENConnectionType.RS232, "Bench RS232");
        IESchemeTreeItem lItem = NewWriteScheme(lSetUp.DB, "Set ID", "ABCD4321");

        Execute(ESchemeTestSetUp.LoadWriteScheme(lSetUp.DB, lItem), "Bench RS232", ECommsTestSetUp.PASSWORD);
        Assert.True(ECommsTestSetUp.WaitFor(() => File.Exists(lSetUp.CommsLog)), "The comms server ran no session.");

        Assert.Equal("000000", EGComms.Manager.ReadCommsLog(lSetUp.CommsLog).Single().AchievementCode);
        Assert.Equal("ABCD4321", CommsTests.Ascii(lSetUp.FLAGMeterValue("795001")));
      }
    }

    public static void CHIRPSRead()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestFLAGMeterType()))
      {
        lSetUp.SetUpFLAGMeter("795001=3837363534333231");
        lSetUp.NewConnection(ENConnectionType.Chirps, "Hand-held");
        IEReadScheme lScheme = CommsTests.NewReadScheme(lSetUp.DB, "Read ID");

        Execute(lScheme, "Hand-held", ECommsTestSetUp.PASSWORD);
        // Over a Chirps connection the results arrive as .res files in ChirpsFolder, and this test
        // checks no comms log.
        Assert.True(ECommsTestSetUp.WaitFor(() => Directory.GetFiles(lSetUp.ChirpsFolder, "*.res").Any()), "The IEC 1107 program gave no results.");
        // The scheme manager learns of CHIRPS results from its watcher on the folder.
        ECommsTestSetUp.WaitFor(() => false, 1);

        // The readings folder is named after this result file without its extension, which is why
        // exactly one .res file may exist.
        string lResult = Directory.GetFiles(lSetUp.ChirpsFolder, "*.res").Single();
        Assert.Equal("87654321", ScanAndReadValue(lSetUp, Path.GetFileNameWithoutExtension(lResult)));
      }
    }

    /// <summary>
    /// Found by the runtime type name, and gives null once the session window has closed.
    /// </summary>
    private static Form SessionWindow
    {
      get { return Application.OpenForms.Cast<Form>().FirstOrDefault(pForm => pForm.GetType().Name == "UICommsSession"); }
    }

    /// <summary>
    /// Joins the status, the text of every rich text box and any files in a Results folder relative
    /// to the current directory, to explain a failed assertion.
    /// </summary>
    private static string SessionText(Form pSession)
    {
      return SessionStatus(pSession) + Environment.NewLine + string.Join(Environment.NewLine, EGCommsScenario.AllControls(pSession).OfType<RichTextBox>().Select(pBox => pBox.Text))
        + string.Join(Environment.NewLine, Directory.Exists("Results") ? Directory.GetFiles("Results").Select(File.ReadAllText) : new string[0]);
    }

    private static string SessionStatus(Form pSession)
    {
      // Single throws unless the session window has exactly one StatusStrip; the first item of
      // that strip holds the status text.
      return ((StatusStrip)EGCommsScenario.AllControls(pSession).Single(pControl => pControl is StatusStrip)).Items[0].Text;
    }

    /// <summary>
    /// Executes pScheme over a DLMS TCP/IP connection and waits for its session window to end its
    /// run: closed (success) or showing failed.
    /// </summary>
    private static void ExecuteDLMS(ECommsTestSetUp pSetUp, IESchemeBase pScheme, string pPassword)
    {
      // Replaces SimulatedMeter.xml in the set-up folder with CommsTests.DLMS_METER, so each DLMS
      // run starts from the same meter data; DLMSWrite later reads this file to check the write.
      File.WriteAllText(Path.Combine(pSetUp.Folder, "SimulatedMeter.xml"), CommsTests.DLMS_METER);
      IEConnection lConnection = EGConnection.Factory.NewConnection(pSetUp.DB, ENConnectionType.DLMSTCPIP);
      lConnection.Name = "Meter on the LAN";
      ((IETCPIPDLMSConnection)lConnection).ServerPort = 4059;
      lConnection.Save(false);
      Execute(pScheme, "Meter on the LAN", pPassword);
      Assert.NotNull(SessionWindow);
      // Waits, with 60 as the WaitFor limit, for the window to close, which the DLMS tests treat
      // as success, or for it to show the failed status.
      Assert.True(ECommsTestSetUp.WaitFor(() => SessionWindow == null || SessionStatus(SessionWindow) == ELCommsTest.Achievement("CommsSessionFailedStatus"), 60),
        "The DLMS session did not end.");
    }

    public static void DLMSRead()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestDLMSMeterType()))
      {
        IEReadScheme lScheme = CommsTests.NewReadScheme(lSetUp.DB, "Read image");
        ExecuteDLMS(lSetUp, lScheme, "ABCDEFGH");
        // A window that is still open means the session failed, and its text becomes the failure
        // message.
        Assert.True(SessionWindow == null, SessionWindow == null ? "" : SessionText(SessionWindow));
        Assert.Equal("ASP05.01.03", ScanAndReadValue(lSetUp, "Read image"));
      }
    }

    public static void DLMSWrite()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestDLMSMeterType()))
      {
        IESchemeTreeItem lItem = NewWriteScheme(lSetUp.DB, "Set image", "ASP06.00");
        ExecuteDLMS(lSetUp, ESchemeTestSetUp.LoadWriteScheme(lSetUp.DB, lItem), "ABCDEFGH");
        Assert.Null(SessionWindow);
        // The written octet string must now be stored in the meter file that ExecuteDLMS created.
        Assert.Contains("<OctetString Value=\"41535030362E3030\"", File.ReadAllText(Path.Combine(lSetUp.Folder, "SimulatedMeter.xml")));
      }
    }

    public static void FLAGFailed()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestFLAGMeterType()))
      {
        lSetUp.SetUpFLAGMeter();
        lSetUp.NewConnection(ENConnectionType.Optical, "Bench optical");
        IEReadScheme lScheme = CommsTests.NewReadScheme(lSetUp.DB, "Read ID");

        Execute(lScheme, "Bench optical", "WRONGPWD");
        Assert.True(ECommsTestSetUp.WaitFor(() => File.Exists(lSetUp.CommsLog)), "The comms server ran no session.");

        IECommsLogRecord lRecord = EGComms.Manager.ReadCommsLog(lSetUp.CommsLog).Single();
        // A wrong password must log code FE0000, and the record's status must equal the manager's
        // description of that code.
        Assert.Equal("FE0000", lRecord.AchievementCode);
        Assert.Equal(EGComms.Manager.GetAchievementDescription("FE0000"), lRecord.Status);
        EGScheme.Manager.InitialiseScanForResults();
        EGScheme.Manager.InitialiseTreeItems(lSetUp.DB);

        // The log viewer shows the session in red.
        Form lViewer = null;
        // Runs on idle passes while ViewCommsLog is active. It checks the red fore colour of the
        // first row and the status in its column 5, then closes the viewer; lViewer stays null
        // when no visible viewer was seen, and the NotNull below then fails.
        EventHandler lLook = (pSender, pArgs) =>
        {
          Form lOpen = Application.OpenForms.Cast<Form>().FirstOrDefault(pForm => pForm.GetType().Name == "UICommsLogViewer" && pForm.Visible);
          if (lOpen != null)
          {
            lViewer = lOpen;
            DataGridView lGrid = EGCommsScenario.AllControls(lViewer).OfType<DataGridView>().Single();
            Assert.Equal(Color.Red, lGrid.Rows[0].DefaultCellStyle.ForeColor);
            Assert.Equal(lRecord.Status, lGrid.Rows[0].Cells[5].Value);
            lViewer.Close();
          }
        };
        Application.Idle += lLook;
        try
        {
          EGComms.Manager.ViewCommsLog();
        }
        finally
        {
          // Removed in finally so that the handler does not outlive this test, even when
          // ViewCommsLog throws.
          Application.Idle -= lLook;
        }
        Assert.NotNull(lViewer);
      }
    }

    public static void DLMSFailed()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestDLMSMeterType()))
      {
        IEReadScheme lScheme = CommsTests.NewReadScheme(lSetUp.DB, "Read image");
        ExecuteDLMS(lSetUp, lScheme, "WRONGPWD");
        Form lSession = SessionWindow;
        Assert.NotNull(lSession);
        Assert.Equal(ELCommsTest.Achievement("CommsSessionFailedStatus"), SessionStatus(lSession));
        // The expected text comes from the ScriptConnectionFailed resource, and only its part
        // before the {0} placeholder is compared. The resource must contain {0}, or Substring(0,
        // -1) throws ArgumentOutOfRangeException.
        string lFailure = new System.Resources.ResourceManager("TELLERA.PMU.ELCommsCommon", typeof(EGComms).Assembly).GetString("ScriptConnectionFailed");
        Assert.Contains(lFailure.Substring(0, lFailure.IndexOf("{0}")), SessionText(lSession));
        // The failed session window stays open, so the test closes it itself.
        lSession.Close();
      }
    }
  }
}
