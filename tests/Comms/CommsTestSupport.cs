using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using libCosemClientDotNet;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.MeterTypes;
using TELLERA.Tests.PlugIns;
using TELLERA.Tests.Schemes;

namespace TELLERA.Tests.Comms
{
  /// <summary>
  /// A FLAG meter type that signs on as the simulated FLAG meter does; the test page's value
  /// (meter scheme ID) is the eight characters of block 795.
  /// </summary>
  internal class ECCommsTestFLAGMeterType : ECFLAGMeterType
  {
    public ECCommsTestFLAGMeterType() : base(new ECMDA100CFlag()) { }

    protected override IESignOn[] CompatibleSignOns { get { return new[] { EGMeterType.Factory.NewSignOn("051", "001", "02") }; } }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { return pSetType == ENPMUSetType.MeterSchemeID; }
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      return (pItemType == ENPMUItemType.MeterSchemeID && pMethod == ENCommsMethod.Flag) ? EGMeterType.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.String, pMethod) : null;
    }
  }

  /// <summary>
  /// A DLMS meter type on the AM100 definition with the management association (logical device
  /// 15, client 1, low level security) over TCP/IP; the test page's value is the meter client
  /// setting (0000600200FF attribute 2, given a class and an octet string model here).
  /// </summary>
  internal class ECCommsTestDLMSDefinition : ECMDAM10001
  {
    public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
    {
      return (pElement.InstanceID == "0000600200FF" && pElement.Element == 2) ? EGCommsCommon.NewDLMSModelOctetString(1, 17) : base.GetDLMSAttributeModel(pElement);
    }

    public override ushort GetDLMSClass(string pOBISCode)
    {
      return pOBISCode == "0000600200FF" ? (ushort)1 : base.GetDLMSClass(pOBISCode);
    }
  }

  internal class ECCommsTestDLMSMeterType : ECDLMSLNMeterType
  {
    public ECCommsTestDLMSMeterType() : base(new ECCommsTestDLMSDefinition())
    {
      Associations.Add(((ECDLMSDeviceDefinition)base.Definition).CreateAssociation(15, 1, ENDLMSAuthentication.LowLevelSecurity, CosemMode.LogicalNameNoCipher,
        new[] { ENConnectionRoute.Direct }, ENConnectionType.DLMSTCPIP, false));
    }

    public override List<IEDLMSAssociation> GetPlugInAssociations(ENPlugInType pPlugInType) { return Associations.ToList(); }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { return pSetType == ENPMUSetType.MeterSchemeID; }
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      return (pItemType == ENPMUItemType.MeterSchemeID && pMethod == ENCommsMethod.DLMS) ? EGMeterType.Factory.NewDLMSDataMapping("0000600200FF", 2, 1, ENMeterDataType.COSEMAttribute) : null;
    }
  }

  /// <summary>
  /// The meter-type manager as the *.ssmm plug-in's would be once its capabilities check had
  /// passed, with the test family holding one of the meter types above.
  /// </summary>
  internal class ECCommsTestMeterTypeManager : ECMeterTypeManagerBase
  {
    private static IEMeterType FNextMeterType;

    private ECCommsTestMeterTypeManager() : base(Enum.GetValues(typeof(ENConnectionType)).Cast<ENConnectionType>().Where(pType => pType != ENConnectionType.CommandFile).ToArray(), false) { }

    public static ECCommsTestMeterTypeManager Create(IEMeterType pMeterType)
    {
      FNextMeterType = pMeterType;
      return new ECCommsTestMeterTypeManager();
    }

    protected override void SetupMeterTypes()
    {
      AddMeterFamily(EGMeterType.Factory.NewMeterFamily(ECTestMeterTypeManager.FAMILY, "Comms test family",
        new[] { ENSchemeType.Read, ENSchemeType.Reading, ENSchemeType.Write, ENSchemeType.Configuration }, new[] { ENOutputFormat.Meter, ENOutputFormat.Script }, ""));
      AddSupportFor(FNextMeterType);
      IEMeterGroup lGroup = EGMeterType.Factory.NewMeterGroup("Comms test group", ECTestMeterTypeManager.FAMILY);
      lGroup.Meters.Add(FNextMeterType);
      IEMeterGroupSet lSet = EGMeterType.Factory.NewMeterGroupSet("Comms test set", ECTestMeterTypeManager.FAMILY);
      lSet.Groups.Add(lGroup);
      AddGroupSet(lSet);
    }

    public override string PlugInName { get { return "Comms test"; } }
  }

  internal static class EGCommsScenario
  {
    /// <summary>
    /// Answers an open message box with its first button; its text goes to pMessages as an error.
    /// </summary>
    public static bool AnswerMessageBox(List<Exception> pMessages)
    {
      Form lBox = Application.OpenForms.Cast<Form>().FirstOrDefault(pForm => pForm.GetType().Name == "MessageBoxForm");
      if (lBox == null)
        return false;
      pMessages.Add(new Exception((string)lBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lBox)));
      AllControls(lBox).OfType<Button>().First().PerformClick();
      return true;
    }

    public static IEnumerable<Control> AllControls(Control pParent)
    {
      foreach (Control lControl in pParent.Controls)
      {
        yield return lControl;
        foreach (Control lChild in AllControls(lControl))
          yield return lChild;
      }
    }
  }

  /// <summary>
  /// Runs a test in an application domain of its own: its program (the host of EPlugInDomain,
  /// carrying the program's App.ico, which the framework's windows take) reads settings that point the
  /// program's comms folders into a folder of the test's own.
  /// </summary>
  internal static class ECommsDomain
  {
    public const string FOLDER = "CommsTestFolder";

    public static string NewFolder()
    {
      string lFolder = Path.Combine(Path.GetTempPath(), "pmu-comms-tests-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(lFolder);
      return lFolder;
    }

    public static void Run(CrossAppDomainDelegate pScenario)
    {
      string lFolder = NewFolder();
      string lConfig = Path.Combine(lFolder, "CommsTestHost.exe.config");
      string lCommsApp = Path.Combine(lFolder, "CommsApp");
      File.WriteAllText(lConfig, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" + string.Concat(new Dictionary<string, string>
        {
          { "CommsServerLocation", lCommsApp }, { "CommsServerScriptsFolder", Path.Combine(lCommsApp, "Scripts") }, { "CommsServerResultsFolder", Path.Combine(lCommsApp, "Results") },
          { "ChirpsPath", Path.Combine(lFolder, "Chirps") }, { "MeterResultsFolder", Path.Combine(lFolder, "Results") }
        }.Select(pSetting => "<add key=\"" + pSetting.Key + "\" value=\"" + pSetting.Value + "\" />")) + "</appSettings></configuration>");
      AppDomain lDomain = AppDomain.CreateDomain("Comms", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(ECommsDomain).Assembly.Location), ConfigurationFile = lConfig });
      lDomain.SetData(FOLDER, lFolder);
      try
      {
        lDomain.ExecuteAssembly(EPlugInDomain.Host());
        lDomain.DoCallBack(new EScenario { Body = pScenario }.Run);
      }
      finally
      {
        Delete(lFolder);
      }
    }

    /// <summary>
    /// Deletes a test folder, with the read-only scripts the program leaves in it.
    /// </summary>
    public static void Delete(string pFolder)
    {
      try
      {
        foreach (string lFile in Directory.GetFiles(pFolder, "*", SearchOption.AllDirectories))
          File.SetAttributes(lFile, FileAttributes.Normal);
        Directory.Delete(pFolder, true);
      }
      catch (Exception) { }
    }
  }

  /// <summary>
  /// A test's own folder (the comms domain's, else a new one) with the comms stand-ins from the
  /// build folder (CommsApp/CommsApp.exe on a free port with its simulated meter,
  /// Chirps/Chirpspc.exe) on the PATH; the scheme manager set up as the scheme tests do, with
  /// pMeterType as the family's one meter type.
  /// </summary>
  internal sealed class ECommsTestSetUp : IDisposable
  {
    public const string PASSWORD = "PASSWD03";
    private static readonly FieldInfo FManagerField = typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static);
    private readonly object FManagerBefore;
    private readonly Array FConnectionTypesBefore = EGConnection.SupportedConnectionTypes;
    private readonly string FCurrentDirectoryBefore = Environment.CurrentDirectory;
    public readonly string Folder = (string)AppDomain.CurrentDomain.GetData(ECommsDomain.FOLDER) ?? ECommsDomain.NewFolder();
    public readonly IEDBConnection DB;

    public ECommsTestSetUp(IEMeterType pMeterType) : this(() => ECCommsTestMeterTypeManager.Create(pMeterType)) { }

    /// <summary>
    /// The same with the meter-type manager pManager gives once the database is open.
    /// </summary>
    public ECommsTestSetUp(Func<IEMeterTypeManager> pManager)
    {
      string lBuild = Path.GetDirectoryName(typeof(ECommsTestSetUp).Assembly.Location);
      Directory.CreateDirectory(CommsAppFolder);
      Directory.CreateDirectory(ChirpsFolder);
      // The comms server's folders, as the build lays them out.
      foreach (string lDirectory in Directory.GetDirectories(Path.Combine(lBuild, "CommsApp")))
        Directory.CreateDirectory(Path.Combine(CommsAppFolder, Path.GetFileName(lDirectory)));
      File.Copy(Path.Combine(lBuild, "CommsApp", "CommsApp.exe"), Path.Combine(CommsAppFolder, "CommsApp.exe"));
      File.Copy(Path.Combine(lBuild, "Chirps", "Chirpspc.exe"), Path.Combine(ChirpsFolder, "Chirpspc.exe"));
      File.WriteAllLines(Path.Combine(CommsAppFolder, "CommsApp.ini"), new[] { "Port=" + FreePort() });
      Environment.SetEnvironmentVariable("PATH", CommsAppFolder + Path.PathSeparator + ChirpsFolder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
      Environment.SetEnvironmentVariable("LIBCOSEMDOTNETMETER", Path.Combine(Folder, "SimulatedMeter.xml"));
      // The DLMS script writes its result file under .\Results of the working folder, as the
      // program's own start does from its folder.
      Environment.CurrentDirectory = Folder;

      DB = ESchemeTestSetUp.Open(Folder);
      FManagerBefore = FManagerField.GetValue(null);
      FManagerField.SetValue(null, pManager());
    }

    /// <summary>
    /// The meter-type plug-in's manager once its capabilities check has passed, with the A1120
    /// and A1140 Rev C meter types (issue 02), one of which the simulated FLAG meter signs on as.
    /// </summary>
    public static IEMeterTypeManager RegisteredMeterTypes()
    {
      return ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(EMeterTypeTestSetUp.Family(ENMeterFamily.A112040, "IncludeIssue02=\"Y\"")));
    }

    public string CommsAppFolder { get { return Path.Combine(Folder, "CommsApp"); } }
    public string ChirpsFolder { get { return Path.Combine(Folder, "Chirps"); } }
    public string FLAGMeterFile { get { return Path.Combine(CommsAppFolder, "SimMeter.txt"); } }
    public string CommsLog { get { return Path.Combine(CommsAppFolder, "comms.log"); } }

    private static int FreePort()
    {
      TcpListener lListener = new TcpListener(IPAddress.Loopback, 0);
      lListener.Start();
      int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
      lListener.Stop();
      return lPort;
    }

    /// <summary>
    /// A connection of pType saved under pName.
    /// </summary>
    public IEConnection NewConnection(ENConnectionType pType, string pName)
    {
      IEConnection lConnection = EGConnection.Factory.NewConnection(DB, pType);
      lConnection.Name = pName;
      lConnection.Save(false);
      return lConnection;
    }

    /// <summary>
    /// A value of the simulated FLAG meter.
    /// </summary>
    public string FLAGMeterValue(string pKey)
    {
      return File.ReadAllLines(FLAGMeterFile).First(pLine => pLine.StartsWith(pKey + "=")).Substring(pKey.Length + 1);
    }

    /// <summary>
    /// The simulated FLAG meter with its defaults (the stand-in run once makes them) and the
    /// packets pPackets ("CCCBBB=data") added.
    /// </summary>
    public void SetUpFLAGMeter(params string[] pPackets)
    {
      RunCommsApp("-once");
      File.AppendAllLines(FLAGMeterFile, pPackets);
    }

    /// <summary>
    /// Runs the copied CommsApp stand-in with pArguments and waits for it to end.
    /// </summary>
    public void RunCommsApp(string pArguments)
    {
      using (Process lProcess = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(CommsAppFolder, "CommsApp.exe") + "\" " + pArguments)
        { WorkingDirectory = CommsAppFolder, UseShellExecute = false, RedirectStandardOutput = true }))
      {
        lProcess.StandardOutput.ReadToEnd();
        lProcess.WaitForExit();
      }
    }

    /// <summary>
    /// Runs the forms' events until pDone holds, at most pSeconds.
    /// </summary>
    public static bool WaitFor(Func<bool> pDone, int pSeconds = 30)
    {
      DateTime lEnd = DateTime.Now.AddSeconds(pSeconds);
      while (!pDone() && DateTime.Now < lEnd)
      {
        Application.DoEvents();
        Thread.Sleep(50);
      }
      return pDone();
    }

    /// <summary>
    /// Ends the stand-ins the program started for this test (found by the test folder in their
    /// environment), then puts back what the test changed.
    /// </summary>
    public void Dispose()
    {
      int lSelf = Process.GetCurrentProcess().Id;
      foreach (string lProc in Directory.Exists("/proc") ? Directory.GetDirectories("/proc") : new string[0])
      {
        int lID;
        try
        {
          if (int.TryParse(Path.GetFileName(lProc), out lID) && lID != lSelf && File.ReadAllText(Path.Combine(lProc, "cmdline")).Contains(".exe")
            && File.ReadAllText(Path.Combine(lProc, "environ")).Contains(Folder))
            Process.GetProcessById(lID).Kill();
        }
        catch (Exception) { }
      }
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FManagerField.SetValue(null, FManagerBefore);
      EGConnection.SupportedConnectionTypes = FConnectionTypesBefore;
      Environment.CurrentDirectory = FCurrentDirectoryBefore;
      EGFwk.Reset();
      ECommsDomain.Delete(Folder);
    }
  }
}
