/*
 * Tests the version 2 import. A shared set-up makes a new database in its own temporary folder,
 * adds the plug-ins the import needs, and writes a loader file with its page file. ImportTests
 * runs the import straight through the manager and checks the stored connections, meters, schemes,
 * users and progress messages. ImportModeScenarios reach the program's start object by reflection
 * to drive the import window and an export/import round trip. Each test owns one set-up, whose
 * Dispose undoes the plug-ins, forms, framework state and folder it created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Meters;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.PlugIns;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Imports
{
  /// <summary>
  /// A new database opened as the scheme and meter tests open one, with the meter identifiers
  /// page, and the scheme, meter and meter list managers among the program's plug-ins (the
  /// program finds them beside itself); the meter types are the tests' own. Writes the version 2
  /// "Metering Loader" file of a connection of each kind, a user, a meter and a scheme with a
  /// page.
  /// </summary>
  internal sealed class EImportTestSetUp : IDisposable
  {
    /// <summary>
    /// Keys tie records together: the meter's connection="1" is asserted to become Bench RS232,
    /// parentid places the meter and scheme in their folders with -1 at the top, and the page's
    /// file attribute names pages.xml, which WriteV2Files writes beside this file. The network and
    /// proxy directories carry host and port after a colon, and the method 9 connection is asserted
    /// not to be imported.
    /// </summary>
    public const string V2_FILE = @"<?xml version=""1.0""?>
<convert2to3>
  <connections>
    <connection method=""3"" name=""Bench RS232"" port=""2"" directory="""" key=""1""/>
    <connection method=""7"" name=""Lab network"" port=""0"" directory=""10.1.2.3:1007"" key=""2""/>
    <connection method=""0"" name=""Site modem"" port=""3"" directory="""" key=""3""/>
    <connection method=""2"" name=""Desk optical"" port=""4"" directory="""" key=""4""/>
    <connection method=""4"" name=""Chirps link"" port=""0"" directory="""" key=""5""/>
    <connection method=""8"" name=""Proxy link"" port=""0"" directory=""PRX:proxyhost:2000"" key=""6""/>
    <connection method=""9"" name=""Old core"" port=""0"" directory="""" key=""7""/>
  </connections>
  <security>
    <user name=""Fred"" description=""Fred Bloggs"" password=""fred1""/>
  </security>
  <meterfolder id=""10"" parentid=""-1"" name=""Site A""/>
  <meter id=""11"" parentid=""10"" name=""Meter A"">
    <meterinfo mtr_type=""27"" connection=""1"" usedsm=""false"" outstation="""" mff_baud=""2"" phone_num="""" iomodule=""0"" comsmodule=""0""
      chirpsmode=""0"" can_loadp=""false"" curr_con=""true"" num_elems=""3"" num_relays=""0"" mtr_sernum=""12345678"" msid=""SITE-A"" scmidmatch=""""
      password1=""0000000000000000"" password2=""0000000000000000"" password3=""0000000000000000"">Basement</meterinfo>
  </meter>
  <schemefolder id=""20"" parentid=""-1"" type=""schemefolder"" name=""V2 schemes""/>
  <scheme id=""21"" parentid=""20"" type=""scheme"" name=""Identifiers"" family=""Vision"" compatibility=""0000000080"">
    <page id=""1"" type=""pimeterid"" file=""pages.xml""/>
  </scheme>
</convert2to3>";

    /// <summary>
    /// Page 1 of type pimeterid matches the scheme's page element, and its schemeid is asserted to
    /// reach the MeterSchemeID table.
    /// </summary>
    public const string PAGE_FILE = @"<page id=""1"" type=""pimeterid"">
  <meterid name=""Identifiers"" schidcheck=""true"" schemeid=""SCH00042"" outstcheck=""false"" outstn="""" sercheck=""false"" serialnum=""""/>
</page>";

    /// <summary>
    /// A folder of its own for each set-up, named with a 32-digit GUID so runs do not share files;
    /// Dispose deletes it with everything in it.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "pmu-import-tests-" + Guid.NewGuid().ToString("N"));
    public readonly IEDBConnection DB;
    /// <summary>
    /// Only the plug-ins this set-up added, so Dispose removes those and leaves any the manager
    /// already had.
    /// </summary>
    private readonly List<IEPMUPlugIn> FAddedPlugIns = new List<IEPMUPlugIn>();

    public EImportTestSetUp()
    {
      Directory.CreateDirectory(Folder);
      // A database is opened in the "first" subfolder before the page plug-ins are loaded; the one
      // kept in DB is opened afterwards in Folder itself.
      EMeterTestSetUp.Open(Directory.CreateDirectory(Path.Combine(Folder, "first")).FullName);
      EPageTestSetUp.PlugIn("MeterIdentifiers");
      EPageTestSetUp.PlugIn("TLC");
      DB = EMeterTestSetUp.Open(Folder);
      // The scheme test plug-in, then from each loaded assembly named MeterManager or
      // MeterListManager an instance of its one type marked ECPMUPlugInAttribute; Single throws if
      // such an assembly is not loaded or marks none or several types. The sequence is lazy, so
      // the search runs inside the loop below.
      IEnumerable<IEPMUPlugIn> lPlugIns = new[] { ESchemeTestSetUp.PlugIn }.Concat(new[] { "MeterManager", "MeterListManager" }
        .Select(pName => AppDomain.CurrentDomain.GetAssemblies().Single(pAssembly => pAssembly.GetName().Name == pName))
        .Select(pAssembly => (IEPMUPlugIn)Activator.CreateInstance(pAssembly.GetTypes().Single(pType => pType.IsDefined(typeof(ECPMUPlugInAttribute), true)))));
      // A plug-in is added only when the manager holds none of its plug-in type, so an existing
      // one is neither duplicated nor removed by Dispose.
      foreach (IEPMUPlugIn lPlugIn in lPlugIns.Where(pPlugIn => EGPMU.Manager.GetPlugIn(pPlugIn.PlugInType) == null))
      {
        EGPMU.Manager.GetSetOfPlugIns().Add(lPlugIn);
        FAddedPlugIns.Add(lPlugIn);
      }
    }

    public void Dispose()
    {
      foreach (IEPMUPlugIn lPlugIn in FAddedPlugIns)
        EGPMU.Manager.GetSetOfPlugIns().Remove(lPlugIn);
      EMeterTestSetUp.DetachMeterLists();
      // ToList copies the open forms first, since disposing a form takes it out of
      // Application.OpenForms while the list is being walked.
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(Folder, true);
    }

    /// <summary>
    /// Writes PAGE_FILE as pages.xml and pContent as loader.xml in Folder, overwriting earlier
    /// copies, and returns the loader path for ImportFromV2; a test wanting another page file
    /// rewrites pages.xml after this call.
    /// </summary>
    public string WriteV2Files(string pContent)
    {
      File.WriteAllText(Path.Combine(Folder, "pages.xml"), PAGE_FILE);
      string lFile = Path.Combine(Folder, "loader.xml");
      File.WriteAllText(lFile, pContent);
      return lFile;
    }

    /// <summary>
    /// Names of the connections stored in DB, in list order; a test compares it before and after an
    /// import.
    /// </summary>
    public List<string> ConnectionNames()
    {
      IEConnectionList lConnections = EGConnection.Factory.NewConnectionList(DB);
      lConnections.GetAll(true);
      return lConnections.Select(pConnection => pConnection.Name).ToList();
    }
  }

  /// <summary>
  /// The version 2 import itself, as the import window runs it.
  /// </summary>
  public class ImportTests : IDisposable
  {
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own set-up, database and
    /// message list, all released in Dispose.
    /// </summary>
    private readonly EImportTestSetUp FSetUp = new EImportTestSetUp();
    /// <summary>
    /// Progress lines from ImportFromV2, gathered by passing FMessages.Add as its callback.
    /// </summary>
    private readonly List<string> FMessages = new List<string>();

    public void Dispose()
    {
      FSetUp.Dispose();
    }

    [Fact]
    public void V2FileBringsInConnectionsUserMetersAndSchemes()
    {
      IEDBConnection lDB = FSetUp.DB;
      EGPMU.Manager.ImportFromV2(lDB, FSetUp.WriteV2Files(EImportTestSetUp.V2_FILE), FMessages.Add);

      Assert.StartsWith("Import started at", FMessages.First());
      Assert.StartsWith("Import ended at", FMessages.Last());
      Assert.Contains("Imported Scheme 'Identifiers', ID=1", FMessages);
      Assert.True(FMessages.IndexOf("   Importing meter Meter A") < FMessages.IndexOf("   Importing scheme Identifiers"),
        "The scheme manager imports last.");

      IEConnectionList lConnections = EGConnection.Factory.NewConnectionList(lDB);
      lConnections.GetAll(true);
      IEConnection lSerial = lConnections.Single(pConnection => pConnection.Name == "Bench RS232");
      Assert.Equal(ENConnectionType.RS232, lSerial.ConnectionType);
      Assert.Equal(2, ((IECOMPortConnection)lSerial).COMPort);
      IEConnection lNetwork = lConnections.Single(pConnection => pConnection.Name == "Lab network");
      Assert.Equal(ENConnectionType.Network, lNetwork.ConnectionType);
      Assert.Equal("10.1.2.3", ((IETCPIPConnection)lNetwork).Host);
      Assert.Equal(1007, ((IETCPIPConnection)lNetwork).Port);
      Assert.Equal(new[] { ENConnectionType.Modem, ENConnectionType.Optical, ENConnectionType.Chirps, ENConnectionType.LocalProxy },
        new[] { "Site modem", "Desk optical", "Chirps link", "Proxy link" }
          .Select(pName => lConnections.Single(pConnection => pConnection.Name == pName).ConnectionType).ToArray());
      Assert.Equal(3, ((IECOMPortConnection)lConnections.Single(pConnection => pConnection.Name == "Site modem")).COMPort);
      IETCPIPConnection lProxy = (IETCPIPConnection)lConnections.Single(pConnection => pConnection.Name == "Proxy link");
      // The proxy directory PRX:proxyhost:2000 must arrive as host proxyhost and port 2000, with
      // the prefix dropped.
      Assert.Equal("proxyhost:2000", lProxy.Host + ":" + lProxy.Port);
      Assert.DoesNotContain(lConnections, pConnection => pConnection.Name == "Old core");

      EGMeter.Manager.InitialiseTreeItems(lDB);
      // The meter folder's single child is the imported Site A folder, whose single child is Meter
      // A.
      IEMeterTreeItem lSite = EMeterTestSetUp.Folder(ENMeterTreeItemType.MeterFolder).Children.Single();
      Assert.Equal("Site A", lSite.Name);
      IEMeter lMeter = EGMeter.Factory.NewMeter(lDB, lSite.Children.Single().MeterID);
      Assert.Equal("Meter A", lMeter.Name);
      // The file's mtr_type must resolve to the first default meter type of the test family in
      // this database.
      Assert.Equal(EGMeterType.Manager.GetDefaults(lDB, ECTestMeterTypeManager.FAMILY)[0], lMeter.MeterType);
      Assert.Equal("Bench RS232", lMeter.Connection.Name);
      Assert.Equal("12345678", lMeter.SerialNumber);
      Assert.Equal("SITE-A", lMeter.SiteIdentifier);
      Assert.Equal("Basement", lMeter.Description);

      EGScheme.Manager.InitialiseTreeItems(lDB);
      // Of the root's children the one scheme folder is taken; its single child is the imported V2
      // schemes folder.
      IESchemeTreeItem lFolder = EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder).Children.Single();
      Assert.Equal("V2 schemes", lFolder.Name);
      IESchemeTreeItem lScheme = lFolder.Children.Single();
      Assert.Equal("Identifiers", lScheme.Name);
      Assert.Equal(ENSchemeType.Write, lScheme.SchemeType);
      // The identifier from pages.xml is reached by joining MeterSchemeID to SchemePage on PageID
      // for this scheme's ID.
      Assert.Equal("SCH00042", lDB.GetDataSet("SELECT g.MeterSchemeID FROM MeterSchemeID g JOIN SchemePage s ON g.PageID = s.PageID " +
        "WHERE s.SchemeID = " + lScheme.SchemeID).Single().GetValue("MeterSchemeID", ""));

      Assert.Equal("Fred Bloggs", ((ECSecurityManager)EGFwk.SecurityManager).CopyOfUsers.Single(pUser => pUser.Name == "Fred").Description);
      Assert.True(EGFwk.SecurityManager.Logon("Fred", "fred1"));
    }

    [Fact]
    public void V2CoP2PageComesInAsTheTLCPageWithItsDecimalsUnderACommaCulture()
    {
      // Only the page type changes in the loader file; pages.xml is then rewritten with a picop2
      // page.
      string lFile = FSetUp.WriteV2Files(EImportTestSetUp.V2_FILE.Replace("pimeterid", "picop2"));
      // Every check attribute is "true" and every value attribute "0", except lengthp, which is
      // "12.5" with a point as its decimal mark.
      File.WriteAllText(Path.Combine(FSetUp.Folder, "pages.xml"), "<page id=\"1\" type=\"picop2\"><avcop2 name=\"Losses\" " +
        string.Join(" ", ("cop2check disablechk powlinchk dsttrnchk inttrnchk sigcheck").Split(' ').Select(pName => pName + "=\"true\"")) + " " +
        string.Join(" ", ("voltp lengthp resisp reactp volts lengths resiss reacts sysfreq secconf trantype tvaa tflwla tnlwla tixa tzta tvab tflwlb tnlwlb tixb tztb " +
          "tvac tflwlc tnlwlc tixc tztc vtptra vtvrea vtvpea vtrla vtvreb vtvpeb vtrlb vtvrec vtvpec vtrlc ctctra ctb1a ctcre1a ctcpe1a ctb2a ctcre2a ctcpe2a ctina ctrca " +
          "ctb1b ctcre1b ctcpe1b ctb2b ctcre2b ctcpe2b ctinb ctrcb ctb1c ctcre1c ctcpe1c ctb2c ctcre2c ctcpe2c ctinc ctrcc").Split(' ')
          .Select(pName => pName + "=\"" + (pName == "lengthp" ? "12.5" : "0") + "\"")) + "/></page>");

      System.Globalization.CultureInfo lCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
      // Under de-DE the comma is the decimal mark, so a culture-dependent parse would not read
      // "12.5" as 12.5; the import must still store 12.5.
      System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
      try
      {
        EGPMU.Manager.ImportFromV2(FSetUp.DB, lFile, FMessages.Add);
      }
      finally
      {
        // Restored in finally so a failing import does not leave the thread in de-DE for later
        // tests.
        System.Threading.Thread.CurrentThread.CurrentCulture = lCulture;
      }
      Assert.Equal(12.5, FSetUp.DB.GetDataSet("SELECT h.PowerLineLengthP FROM TLCHeader h JOIN SchemePage s ON h.PageID = s.PageID").Single().GetValue("PowerLineLengthP", 0d));
    }

    [Fact]
    public void MalformedV2FileIsRefusedAndNothingIsImported()
    {
      List<string> lConnections = FSetUp.ConnectionNames();
      // Everything before </connections>, so the root and connections elements are never closed.
      string lCut = EImportTestSetUp.V2_FILE.Substring(0, EImportTestSetUp.V2_FILE.IndexOf("</connections>"));
      EGPMU.Manager.ImportFromV2(FSetUp.DB, FSetUp.WriteV2Files(lCut), FMessages.Add);

      // Exactly two messages: the start line and one indented line, with no end line.
      Assert.Equal(2, FMessages.Count);
      Assert.StartsWith("Import started at", FMessages[0]);
      Assert.StartsWith("   ", FMessages[1]);
      // The connection names, in order, must match those read before the import, and the file's
      // user must not exist.
      Assert.Equal(lConnections, FSetUp.ConnectionNames());
      Assert.DoesNotContain(((ECSecurityManager)EGFwk.SecurityManager).CopyOfUsers, pUser => pUser.Name == "Fred");
    }
  }

  /// <summary>
  /// The start in import mode and its export database. Its windows are framework forms, which
  /// take the program's icon, so they run in the domain of a program carrying App.ico.
  /// </summary>
  public class ImportModeTests
  {
    [Fact]
    public void ImportModeShowsTheImportWindowWhichImportsTheFile()
    {
      EPlugInDomain.Run(ImportModeScenarios.ImportWindow);
    }

    [Fact]
    public void MeterSentToAnExportFileThroughTheStartsExportDatabaseIsImportedBack()
    {
      EPlugInDomain.Run(ImportModeScenarios.MeterExport);
    }
  }

  /// <summary>
  /// The program's start object, ECStartup, is reached only by reflection: its type is found by
  /// name, and its parameter parser, constructor and handler method are all non-public.
  /// </summary>
  internal static class ImportModeScenarios
  {
    private static Type StartupType
    {
      get { return typeof(EGPMU).Assembly.GetType("TELLERA.PMU.ECStartup"); }
    }

    private static FieldInfo ExportHandlersField
    {
      // The backing field of the OnRegisterExportDatabase event on the manager's runtime type;
      // reading it gives the current handler chain, and setting it to null removes every handler.
      get { return EGPMU.Manager.GetType().GetField("OnRegisterExportDatabase", BindingFlags.Instance | BindingFlags.NonPublic); }
    }

    /// <summary>
    /// The program's start object for the command line pArgs, as Main makes it after logon.
    /// </summary>
    private static ApplicationContext NewStartup(params string[] pArgs)
    {
      // ParseParameters runs first with pArgs, an empty string and the database file name, so the
      // constructor then sees the parsed mode; true lets Activator call a non-public constructor.
      StartupType.GetMethod("ParseParameters", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { pArgs, "", "SMARTset.sdf" });
      return (ApplicationContext)Activator.CreateInstance(StartupType, true);
    }

    public static void ImportWindow()
    {
      using (EImportTestSetUp lSetUp = new EImportTestSetUp())
      {
        string lFile = lSetUp.WriteV2Files(EImportTestSetUp.V2_FILE);
        using (NewStartup("-i"))
        {
          // Import mode must open exactly one form, the import window.
          Form lWindow = Application.OpenForms.Cast<Form>().Single();
          Assert.IsAssignableFrom<IUImport>(lWindow);
          // In import mode no handler bound to a start object may be on the export registration
          // event.
          Assert.DoesNotContain(((Delegate)ExportHandlersField.GetValue(EGPMU.Manager)).GetInvocationList(),
            pHandler => pHandler.Target != null && pHandler.Target.GetType() == StartupType);

          // The file goes into the first single-line text box, and OK runs the import.
          lWindow.Controls.OfType<TextBox>().First(pBox => !pBox.Multiline).Text = lFile;
          lWindow.Controls.OfType<ECFormFooter>().Single().ClickOK();

          // The window stays open after the import; the last non-empty line of its multiline box
          // must be the end message.
          Assert.True(lWindow.Visible);
          string[] lProgress = lWindow.Controls.OfType<TextBox>().Single(pBox => pBox.Multiline).Lines;
          Assert.StartsWith("Import ended at", lProgress.Last(pLine => pLine != ""));
        }
        Assert.Contains("Bench RS232", lSetUp.ConnectionNames());
        Assert.Contains("Lab network", lSetUp.ConnectionNames());
      }
    }

    public static void MeterExport()
    {
      using (EImportTestSetUp lSetUp = new EImportTestSetUp())
      {
        IEDBConnection lDB = lSetUp.DB;
        IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(lDB, EMeterTestSetUp.Folder(ENMeterTreeItemType.MeterFolder), "Exported meter", "SN0042");
        string lFile = Path.Combine(lSetUp.Folder, "Meters.ssxp");
        List<string> lRegistered = new List<string>();
        // The current handler chain is saved and the field cleared, so only the two handlers added
        // below run; finally puts the chain back even when an assert fails.
        object lTestHandlers = ExportHandlersField.GetValue(EGPMU.Manager);
        ExportHandlersField.SetValue(EGPMU.Manager, null);
        try
        {
          // The start hooks its handler up for the main window; here it is taken from the start
          // object and hooked up alone, followed by a look at what it registered.
          using (ApplicationContext lStartup = NewStartup("-i"))
          {
            // Binds the start object's private handler to the event; it is added before the
            // recording handler, so the recorder sees the export database as that handler left it.
            EGPMU.Manager.OnRegisterExportDatabase += (EHRegisterExportDatabase)Delegate.CreateDelegate(typeof(EHRegisterExportDatabase), lStartup,
              StartupType.GetMethod("PMUManager_OnRegisterExportDatabase", BindingFlags.NonPublic | BindingFlags.Instance));
            // Records the export database manager's name with the file at each registration;
            // GetDBManager throws if none is registered at that moment.
            EGPMU.Manager.OnRegisterExportDatabase += pFileName => lRegistered.Add(EGFwk.GetDBManager(EGDatabase.EXPORT_DB_ID).Name + " " + pFileName);
            // lFile is handed to EDialogAnswers; the export is then asserted to have written that
            // file, and Errors must be empty after the import.
            using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: lFile))
            {
              EGMeter.Factory.NewMeter(lDB, lItem.MeterID).Export();
              Assert.True(File.Exists(lFile));
              EGMeter.Manager.Import();
              Assert.Empty(lAnswers.Errors);
            }
          }
        }
        finally
        {
          ExportHandlersField.SetValue(EGPMU.Manager, lTestHandlers);
        }

        // Export and import each register the same file once, both under the manager name Export
        // File.
        Assert.Equal(new[] { "Export File " + lFile, "Export File " + lFile }, lRegistered);
        // Once the start object is disposed, no export database is registered.
        Assert.Throws<KeyNotFoundException>(() => EGFwk.GetDBManager(EGDatabase.EXPORT_DB_ID));
        EGMeter.Manager.InitialiseTreeItems(lDB);
        IEMeterTreeItem lImported = EGMeter.Manager.RootImportFolder.Children.Single();
        Assert.StartsWith("Exported meter", lImported.Name);
        // The import makes a new meter in the import folder with a new ID, keeping the name's
        // start and the serial number.
        Assert.NotEqual(lItem.MeterID, lImported.MeterID);
        Assert.Equal("SN0042", EGMeter.Factory.NewMeter(lDB, lImported.MeterID).SerialNumber);
      }
    }
  }
}
