/*
 * Runs each live plug-in scenario through EPlugInDomain.Run, where a PlugInScenarios instance
 * builds its own comms server (FServer) and opens the live set-up in a Data folder under the
 * domain's results folder, then tears both down in Dispose. Each scenario sets what the simulated
 * meter reports through FServer.Set and starts the plug-in with the server password. It then polls
 * the shown form with ELivePlugInSetUp.WaitFor until the expected values or status appear, and
 * checks the keys the server stored. Each form is closed in a finally block, so a failed assertion
 * does not leave it open when Dispose runs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Meters;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.PlugIns
{
  /// <summary>
  /// The live PMU plug-ins (LiveLink.ssmg, VirtualMeter.ssmg, ContactorControl.ssmg,
  /// InstallCheck.ssmg) against the FLAG comms server stand-in and its simulated meter.
  /// </summary>
  public class PlugInTests
  {
    /// <summary>
    /// Each fact only hands a static entry point to EPlugInDomain.Run, so the scenario object, its
    /// server and its database are created and disposed by that entry point inside the plug-in
    /// domain.
    /// </summary>
    [Fact]
    public void LiveLinkAndVerificationShowTheMetersValuesPrintAndReportALostSession()
    {
      EPlugInDomain.Run(PlugInScenarios.LiveLink);
    }

    [Fact]
    public void LiveLinkSaysWhenTheMeterIsNotOneItServes()
    {
      EPlugInDomain.Run(PlugInScenarios.LiveLinkUnsupported);
    }

    [Fact]
    public void VirtualMeterMirrorsTheMetersDisplayAndButtons()
    {
      EPlugInDomain.Run(PlugInScenarios.VirtualMeter);
    }

    [Fact]
    public void ContactorControlReadsTheStateAndOpensArmsAndClosesTheContactor()
    {
      EPlugInDomain.Run(PlugInScenarios.ContactorControl);
    }

    [Fact]
    public void InstallationCheckWritesTheMetersValuesAndReportsAFailedCheck()
    {
      EPlugInDomain.Run(PlugInScenarios.InstallationCheck);
    }
  }

  /// <summary>
  /// The test bodies; each runs in the plug-in domain with a stand-in and a database of its own.
  /// </summary>
  internal sealed class PlugInScenarios : IDisposable
  {
    /// <summary>
    /// RESULTS_FOLDER is read from the current AppDomain's data, so instances must be built in a
    /// domain where that value was set; if it was not, GetData gives null and Path.Combine throws.
    /// </summary>
    private readonly string FFolder = Path.Combine((string)AppDomain.CurrentDomain.GetData(EPlugInDomain.RESULTS_FOLDER), "Data");
    /// <summary>
    /// Each scenario instance gets its own server, created before the constructor body runs and
    /// disposed last in Dispose.
    /// </summary>
    private readonly ECommsAppStandIn FServer = new ECommsAppStandIn();

    /// <summary>
    /// The Data folder must exist before the live set-up is opened in it; only the static entry
    /// points below call this constructor.
    /// </summary>
    private PlugInScenarios()
    {
      Directory.CreateDirectory(FFolder);
      ELivePlugInSetUp.Open(FFolder);
    }

    /// <summary>
    /// The using block makes Dispose close the set-up and the server even when the scenario's
    /// assertions throw.
    /// </summary>
    public static void LiveLink() { using (PlugInScenarios lTest = new PlugInScenarios()) lTest.LiveLinkAndVerificationShowTheMetersValuesPrintAndReportALostSession(); }
    public static void LiveLinkUnsupported() { using (PlugInScenarios lTest = new PlugInScenarios()) lTest.LiveLinkSaysWhenTheMeterIsNotOneItServes(); }
    public static void VirtualMeter() { using (PlugInScenarios lTest = new PlugInScenarios()) lTest.VirtualMeterMirrorsTheMetersDisplayAndButtons(); }
    public static void ContactorControl() { using (PlugInScenarios lTest = new PlugInScenarios()) lTest.ContactorControlReadsTheStateAndOpensArmsAndClosesTheContactor(); }
    public static void InstallationCheck() { using (PlugInScenarios lTest = new PlugInScenarios()) lTest.InstallationCheckWritesTheMetersValuesAndReportsAFailedCheck(); }

    /// <summary>
    /// Closes the live set-up first, then detaches the meter lists, and disposes the server last.
    /// </summary>
    public void Dispose()
    {
      ELivePlugInSetUp.Close();
      EMeterTestSetUp.DetachMeterLists();
      FServer.Dispose();
    }

    /// <summary>
    /// Splits the server's text for pKey on commas and parses each part with the invariant culture,
    /// so "230.1,231,229.5" gives {230.1, 231, 229.5} whatever the current culture is.
    /// </summary>
    private double[] MeterNumbers(string pKey)
    {
      return FServer.Get(pKey).Split(',').Select(pText => double.Parse(pText, CultureInfo.InvariantCulture)).ToArray();
    }

    /// <summary>
    /// Returns the first shown row whose first cell equals pTitle, or null when no such row exists
    /// yet; callers use ?. so that polling tolerates the null before the editor has filled its
    /// rows.
    /// </summary>
    private static string[] Row(dynamic pEditor, string pTitle)
    {
      foreach (string[] lRow in pEditor.ShownValues)
        if (lRow[0] == pTitle)
          return lRow;
      return null;
    }

    /// <summary>
    /// Start must run before Editor is read; the cast throws InvalidCastException if the editor is
    /// not a Form.
    /// </summary>
    private static Form StartPlugIn(IEPMUPlugIn pPlugIn)
    {
      pPlugIn.Start();
      Form lForm = (Form)pPlugIn.Editor;
      lForm.Show();
      return lForm;
    }

    /// <summary>
    /// Reads a non-public instance field by name; an unknown name makes GetField return null, and
    /// the call then throws NullReferenceException.
    /// </summary>
    private static T Field<T>(object pObject, string pName)
    {
      return (T)pObject.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObject);
    }

    private void LiveLinkAndVerificationShowTheMetersValuesPrintAndReportALostSession()
    {
      // The A1700 sign-on is set before the plug-in starts, and the voltage, current and ratio
      // values are read first so the expected texts can be built from them.
      FServer.Set("SignOn", ECommsAppStandIn.A1700_SIGN_ON);
      double[] lVoltage = MeterNumbers("Instrumentation.Voltage");
      double[] lCurrent = MeterNumbers("Instrumentation.Current");
      double lCT = MeterNumbers("Instrumentation.CTRatio")[0];
      double lVT = MeterNumbers("Instrumentation.VTRatio")[0];
      IEPMUPlugIn lPlugIn = ELivePlugInSetUp.PlugIn("LiveLink", "ECPMULiveLinkPlugIn");
      ELivePlugInSetUp.SetParameters(lPlugIn, ECommsAppStandIn.PASSWORD);
      Form lForm = StartPlugIn(lPlugIn);
      try
      {
        dynamic lEditor = ELivePlugInSetUp.AllControls(lForm).First(pControl => pControl.GetType().Name == "ECLiveLinkEditor");
        object lMgr = lPlugIn.GetType().Assembly.GetType("TELLERA.PMULiveLink.EGPMULiveLinkPlugIn").GetProperty("Manager").GetValue(null);
        // Expected phase-one voltage is the secondary value times the VT ratio with two decimals;
        // 63.5 × 100 gives "6350.00 V", using the current culture's decimal separator.
        string lVoltageA = string.Format(CultureInfo.CurrentCulture, "{0:F2} V", lVoltage[0] * lVT);
        // Waits until the first voltage cell shows the expected text; on timeout the message
        // carries the row's cells and the editor's status.
        Assert.True(ELivePlugInSetUp.WaitFor(() => Row(lEditor, "RMS Voltage")?[1] == lVoltageA), "LiveLink shows " + string.Join(" | ", Row(lEditor, "RMS Voltage") ?? new string[0]) + "; " + lEditor.Status);
        // A row holds its title, the three phase values and an empty last cell.
        Assert.Equal(new[] { "RMS Voltage", lVoltageA, string.Format("{0:F2} V", lVoltage[1] * lVT), string.Format("{0:F2} V", lVoltage[2] * lVT), "" }, Row(lEditor, "RMS Voltage"));
        Assert.Equal(string.Format("{0:F2} A", lCurrent[2] * lCT), Row(lEditor, "RMS Current")[3]);
        // The expected power factor text is the cosine of 25 degrees with three decimals: cos 25°
        // ≈ 0.9063 gives "Q1 0.906".
        Assert.Equal(string.Format("Q1 {0:F3}", Math.Cos(25.0 * Math.PI / 180)), Row(lEditor, "Power Factor")[1]);
        // The last cell of the Phase Rotation row holds the rotation text.
        Assert.Equal("RYB", Row(lEditor, "Phase Rotation")[4]);

        string lPdf = Path.Combine(FFolder, "livelink.pdf");
        EDialogAnswers lAnswers;
        // While this block runs, Application.Idle answers the save dialog that printing opens with
        // lPdf; once the block ends, no later dialog is answered. Messages seen are kept for the
        // failure text below.
        using (lAnswers = new EDialogAnswers(pFileName: lPdf))
        {
          // Searches the sub-items of every top-level menu item; Single throws unless exactly one
          // is named tsmiPrintAdvance.
          ToolStripMenuItem lPrint = lForm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(pItem => pItem.DropDownItems.OfType<ToolStripMenuItem>()).Single(pItem => pItem.Name == "tsmiPrintAdvance");
          lPrint.PerformClick();
        }
        Assert.True(File.Exists(lPdf), "no PDF written: " + string.Join(" | ", lAnswers.Messages));
        // A written PDF starts with the "%PDF" header.
        Assert.StartsWith("%PDF", File.ReadAllText(lPdf).Substring(0, 4));

      }
      finally
      {
        lForm.Close();
      }

      // The verification plug-in from the same assembly runs against the same server, which is
      // still running.
      IEPMUPlugIn lVerification = ELivePlugInSetUp.PlugIn("LiveLink", "ECPMUVerificationPlugIn");
      ELivePlugInSetUp.SetParameters(lVerification, ECommsAppStandIn.PASSWORD);
      lForm = StartPlugIn(lVerification);
      try
      {
        dynamic lEditor = ELivePlugInSetUp.AllControls(lForm).First(pControl => pControl.GetType().Name == "ECLiveLinkEditor");
        string lCurrentA = string.Format("{0:F2} A", lCurrent[0] * lCT);
        Assert.True(ELivePlugInSetUp.WaitFor(() => Row(lEditor, "RMS Current")?[1] == lCurrentA), "Verification shows " + string.Join(" | ", Row(lEditor, "RMS Current") ?? new string[0]) + "; " + lEditor.Status);
        Assert.Equal(string.Format("{0:F2} V", lVoltage[1] * lVT), Row(lEditor, "RMS Voltage")[2]);

        // Stopping the server while the editor is open must drive its status to the
        // lost-connection text.
        FServer.Stop();
        Assert.True(ELivePlugInSetUp.WaitFor(() => lEditor.Status == "The connection to the meter has been lost."), "status: " + lEditor.Status);
      }
      finally
      {
        lForm.Close();
      }
    }

    /// <summary>
    /// The simulated meter signs on as it does by default, as an A1140, which LiveLink does not
    /// serve.
    /// </summary>
    private void LiveLinkSaysWhenTheMeterIsNotOneItServes()
    {
      // No sign-on is set, so the simulated meter signs on with its default.
      IEPMUPlugIn lPlugIn = ELivePlugInSetUp.PlugIn("LiveLink", "ECPMULiveLinkPlugIn");
      ELivePlugInSetUp.SetParameters(lPlugIn, ECommsAppStandIn.PASSWORD);
      Form lForm = StartPlugIn(lPlugIn);
      try
      {
        dynamic lEditor = ELivePlugInSetUp.AllControls(lForm).First(pControl => pControl.GetType().Name == "ECLiveLinkEditor");
        Assert.True(ELivePlugInSetUp.WaitFor(() => lEditor.Status == "The meter is not supported by LiveLink."), "status: " + lEditor.Status);
      }
      finally
      {
        lForm.Close();
      }
    }

    private void VirtualMeterMirrorsTheMetersDisplayAndButtons()
    {
      // The A1700 sign-on is set because the display control looked up below is the A1700 matrix
      // display.
      FServer.Set("SignOn", ECommsAppStandIn.A1700_SIGN_ON);
      IEPMUPlugIn lPlugIn = ELivePlugInSetUp.PlugIn("VirtualMeter", "ECPMUVirtualMeterPlugIn");
      ELivePlugInSetUp.SetParameters(lPlugIn, ECommsAppStandIn.PASSWORD);
      Form lForm = StartPlugIn(lPlugIn);
      try
      {
        Control lDisplay = ELivePlugInSetUp.AllControls(lForm).First(pControl => pControl.GetType().Name == "ECA1700MatrixDisplayControl");
        Func<int, string> lLine = pLine =>
        {
          byte[] lBytes = Field<byte[]>(lDisplay, pLine == 1 ? "FFirstLine" : "FSecondLine");
          return lBytes == null ? null : new string(lBytes.Select(pByte => (char)pByte).ToArray()).TrimEnd();
        };
        Assert.True(ELivePlugInSetUp.WaitFor(() => lLine(1) == "TIME"), "display shows " + lLine(1));

        // Utility must change the display's first line and also the section stored on the server.
        ELivePlugInSetUp.AllControls(lForm).OfType<Button>().Single(pButton => pButton.Name == "btnUtility").PerformClick();
        Assert.True(ELivePlugInSetUp.WaitFor(() => lLine(1) == "VOLTAGE L1"), "display shows " + lLine(1));
        Assert.Equal("64", FServer.Get("Display.Section"));
        // Expected second line is the first voltage with one decimal in the invariant culture, so
        // 63.52 gives "63.5 V".
        string lVoltage = double.Parse(FServer.Get("Instrumentation.Voltage").Split(',')[0], CultureInfo.InvariantCulture).ToString("F1", CultureInfo.InvariantCulture) + " V";
        Assert.Equal(lVoltage, lLine(2));

        // Next moves to the following item, and the server's stored item index must follow.
        ELivePlugInSetUp.AllControls(lForm).OfType<Button>().Single(pButton => pButton.Name == "btnNext").PerformClick();
        Assert.True(ELivePlugInSetUp.WaitFor(() => lLine(1) == "VOLTAGE L2"), "display shows " + lLine(1));
        Assert.Equal("1", FServer.Get("Display.Item"));
      }
      finally
      {
        lForm.Close();
      }
    }

    private void ContactorControlReadsTheStateAndOpensArmsAndClosesTheContactor()
    {
      FServer.Set("SignOn", ECommsAppStandIn.A1700_SIGN_ON);
      IEPMUPlugIn lPlugIn = ELivePlugInSetUp.PlugIn("ContactorControl", "ECPMUContactorControlPlugIn");
      ELivePlugInSetUp.SetParameters(lPlugIn, ECommsAppStandIn.PASSWORD);
      Form lForm = StartPlugIn(lPlugIn);
      try
      {
        // Searches the form's whole control tree on every call; Single throws unless exactly one
        // control has the name.
        Func<string, Control> lControl = pName => ELivePlugInSetUp.AllControls(lForm).Single(pItem => pItem.Name == pName);
        // Each step waits for both the state text and the button for the next step to be enabled
        // before that button is clicked: Closed, then Open, Armed and Closed again.
        Assert.True(ELivePlugInSetUp.WaitFor(() => lControl("txtContactorState").Text == "Closed" && lControl("btnOpen").Enabled), "state " + lControl("txtContactorState").Text);
        Assert.Equal(FServer.Get("Serial"), lControl("txtSerialNumber").Text);

        ((Button)lControl("btnOpen")).PerformClick();
        Assert.True(ELivePlugInSetUp.WaitFor(() => lControl("txtContactorState").Text == "Open" && lControl("btnArm").Enabled), "state " + lControl("txtContactorState").Text);
        Assert.Equal("Open", FServer.Get("Contactor.State"));

        ((Button)lControl("btnArm")).PerformClick();
        Assert.True(ELivePlugInSetUp.WaitFor(() => lControl("txtContactorState").Text == "Armed" && lControl("btnClose").Enabled), "state " + lControl("txtContactorState").Text);
        Assert.Equal("Armed", FServer.Get("Contactor.State"));

        // Closing asks for a password in an input box, which the dialog answers fill with the
        // manager's closure password while the click runs.
        using (new EDialogAnswers(pAnswer: EGMeter.Manager.ContactorClosurePassword))
        {
          ((Button)lControl("btnClose")).PerformClick();
        }
        Assert.True(ELivePlugInSetUp.WaitFor(() => lControl("txtContactorState").Text == "Closed"), "state " + lControl("txtContactorState").Text);
        Assert.Equal("Closed", FServer.Get("Contactor.State"));
      }
      finally
      {
        lForm.Close();
      }
    }

    private void InstallationCheckWritesTheMetersValuesAndReportsAFailedCheck()
    {
      // No sign-on is set for this scenario.
      IEPMUPlugIn lPlugIn = ELivePlugInSetUp.PlugIn("InstallCheck", "ECInstallCheckPlugIn");
      // Each run sets the parameters again and adds the template file found in Templates beside
      // the test assembly. btnClose becoming enabled marks the end of the check, and the run
      // returns the log text.
      Func<string> lRun = () =>
      {
        ELivePlugInSetUp.SetParameters(lPlugIn, ECommsAppStandIn.PASSWORD);
        lPlugIn.Parameters.Add("XMLFile", Path.Combine(Path.GetDirectoryName(typeof(PlugInScenarios).Assembly.Location), "Templates", "CheckToolInstallation.xml"));
        Form lForm = StartPlugIn(lPlugIn);
        try
        {
          Control lClose = ELivePlugInSetUp.AllControls(lForm).Single(pItem => pItem.Name == "btnClose");
          ELivePlugInSetUp.WaitFor(() => lClose.Enabled);
          return ELivePlugInSetUp.AllControls(lForm).OfType<RichTextBox>().Single().Text;
        }
        finally
        {
          lForm.Close();
        }
      };

      string lMessages = lRun();
      Assert.True(!lMessages.Contains("Error:"), lMessages);
      // The CSV path runs from just after "the results are in " through ".csv", the +4 taking in
      // the extension: "…the results are in D:\R\out.csv." gives "D:\R\out.csv".
      int lStart = lMessages.IndexOf("the results are in ") + "the results are in ".Length;
      string lCsv = lMessages.Substring(lStart, lMessages.IndexOf(".csv", lStart) + 4 - lStart);
      // Backslashes are turned into the platform's separator so a Windows-style path also resolves
      // where '/' is used.
      string[] lLines = File.ReadAllLines(lCsv.Replace('\\', Path.DirectorySeparatorChar));
      // The second phase voltage from the server must equal, as a number, the second field of the
      // CSV's "Voltage L2," row.
      double lVoltage = double.Parse(FServer.Get("Instrumentation.Voltage").Split(',')[1], CultureInfo.InvariantCulture);
      Assert.Equal(lVoltage, double.Parse(lLines.Single(pLine => pLine.StartsWith("Voltage L2,")).Split(',')[1], CultureInfo.InvariantCulture));
      Assert.Equal("Contactor,Closed,", lLines.Single(pLine => pLine.StartsWith("Contactor,")));

      // The server is told to answer key "861001" with "ERR8", so the second run's log must
      // contain an error naming that key.
      FServer.Set("861001", "ERR8");
      lMessages = lRun();
      Assert.Contains("Error:", lMessages);
      Assert.Contains("861001", lMessages);
    }
  }
}
