using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Meters;
using TELLERA.Tests.Schemes;

namespace TELLERA.Tests.PlugIns
{
  /// <summary>
  /// An A1700 as the meter-type plug-in would describe it once its capabilities check had passed:
  /// its sign-on, and where the values the live plug-ins read sit in its packets (the request
  /// queue values at 606: a byte of sign and decimal code, then twelve BCD digits).
  /// </summary>
  internal class ECLiveTestDefinition : ECMDA100CFlag
  {
    public override ENMeterType GetMeterType() { return ENMeterType.AlphaInpModVision; }

    protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
    {
      return pCode == "606" ? Enumerable.Repeat(42, 6).ToArray() : base.DoGetReadBlockStructure(pCode, pMethod, pIs543andLivelink);
    }
  }

  internal class ECLiveTestMeterType : ECFLAGMeterType
  {
    public ECLiveTestMeterType() : base(new ECLiveTestDefinition()) { }

    protected override IESignOn[] CompatibleSignOns { get { return new[] { EGMeterType.Factory.NewSignOn("010", "001", "03") }; } }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      return pSetType == ENPMUSetType.InstrumentationFinalVision || pSetType == ENPMUSetType.VerificationFinalVision || pSetType == ENPMUSetType.LiveLinkHeader;
    }
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      switch (pItemType)
      {
        case ENPMUItemType.A_RTCTimePulse:
          return EGMeterType.Factory.NewDataMapping("606", 7 * pIndices[0] + 1, 6, ENMeterDataType.BCD, ENMappingAccess.ReadOnly, pMethod);
        case ENPMUItemType.A_RTCSTimePulseSeconds:
          return EGMeterType.Factory.NewDataMapping("606", 7 * pIndices[0], 1, 7, 1, ENMappingAccess.ReadOnly, pMethod);
        case ENPMUItemType.A_RTCStateA4:
          return EGMeterType.Factory.NewDataMapping("606", 7 * pIndices[0], 1, 0, 3, ENMappingAccess.ReadOnly, pMethod);
        default:
          return null;
      }
    }
  }

  /// <summary>
  /// The test meter-type manager with the A1700 above added for the live scheme types; everything
  /// else goes to the manager it stands in front of.
  /// </summary>
  internal class ECLiveTestMeterTypeManager : IEMeterTypeManager
  {
    private readonly IEMeterTypeManager FBase;
    private readonly ECLiveTestMeterType FMeterType = new ECLiveTestMeterType();
    private readonly IEMeterFamilyList FFamilies = EGMeterType.Factory.NewMeterFamilyList();

    public ECLiveTestMeterTypeManager(IEMeterTypeManager pBase)
    {
      FBase = pBase;
      foreach (IEMeterFamily lFamily in pBase.MeterFamilies)
        FFamilies.Add(lFamily);
      FFamilies.Add(EGMeterType.Factory.NewMeterFamily(ENMeterFamily.Alpha, "A1700",
        new[] { ENSchemeType.LiveLink, ENSchemeType.VirtualMeter, ENSchemeType.ContactorControl }, new ENOutputFormat[0], ""));
    }

    public void AddGroupSet(IEMeterGroupSet pItem) { FBase.AddGroupSet(pItem); }
    public void AddMeterFamily(IEMeterFamily pFamily) { FBase.AddMeterFamily(pFamily); }
    public void AddSupportFor(IEMeterType pMeterType) { FBase.AddSupportFor(pMeterType); }
    public IEMeterTypeList AlterCompatibility(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly) { return FBase.AlterCompatibility(pDB, pMeterTypes, pSingleTypeOnly); }
    public IEMeterTypeList AlterCompatibilityWhenOpeningSchemeFirst(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly) { return FBase.AlterCompatibilityWhenOpeningSchemeFirst(pDB, pMeterTypes, pSingleTypeOnly); }
    public bool AnyFamilySupports(ENSchemeType pSchemeType) { return true; }
    public List<IESelection<byte>> DLMSDaySelections { get { return FBase.DLMSDaySelections; } }
    public List<IESelection<byte>> DLMSWeekSelections { get { return FBase.DLMSWeekSelections; } }
    public List<IESelection<byte>> DLMSMonthSelections { get { return FBase.DLMSMonthSelections; } }
    public IEDLMSAssociationList GetApplicableDLMSAssociations(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods, ENConnectionType pConnectionType) { return FBase.GetApplicableDLMSAssociations(pDataItems, pMethods, pConnectionType); }
    public List<IESelection<ENChirpsMode>> GetChirpsModeSelections() { return FBase.GetChirpsModeSelections(); }
    public ENMeterType[] GetDefaults(IEDBConnection pDB, ENMeterFamily pFamily) { return pFamily == ENMeterFamily.Alpha ? new[] { FMeterType.MeterType } : FBase.GetDefaults(pDB, pFamily); }
    public string GetDefaultModelCode(ENMeterFamily pFamily) { return FBase.GetDefaultModelCode(pFamily); }
    public IEMeterFamily GetFamilyForMeterType(IEMeterType pMeterType) { return pMeterType == FMeterType ? FFamilies.Single(pFamily => pFamily.FamilyType == ENMeterFamily.Alpha) : FBase.GetFamilyForMeterType(pMeterType); }
    public IEMeterType GetMeterType(ENMeterType pType) { return pType == FMeterType.MeterType ? FMeterType : FBase.GetMeterType(pType); }
    public List<IESelection<IEMeterType>> GetMeterTypeSelections() { return FBase.GetMeterTypeSelections(); }
    public int GetMinimumFLAGPasswordLevel(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods) { return 1; }
    public List<ENOutputFormat> GetOutputFormatsForMeter(ENMeterType pMeterType) { return FBase.GetOutputFormatsForMeter(pMeterType); }
    public List<ENOutputFormat> GetOutputFormatsForScheme(ENSchemeType pSchemeType, ENMeterFamily pMeterFamily) { return FBase.GetOutputFormatsForScheme(pSchemeType, pMeterFamily); }
    public string GetOutputFormatName(ENOutputFormat pOutputFormat) { return FBase.GetOutputFormatName(pOutputFormat); }
    public Keys GetOutputFormatShortcutKeys(ENOutputFormat pOutputFormat) { return Keys.None; }
    public IEMeterFamilyList MeterFamilies { get { return FFamilies; } }

    public void RegisterCompatibleMeterTypes(IEPage pPage, ENSchemeType pSchemeType, ENMeterFamily pFamily)
    {
      foreach (IEPMUGroup lGroup in pPage.Groups)
        foreach (IEPMUSet lSet in lGroup.Sets)
          FMeterType.SetDataSetCompatibility(lSet, pSchemeType);
    }

    public string PlugInName { get { return FBase.PlugInName; } }
    public string SimpleChecksumCode { get { return ""; } }
    public List<ENLockableFeature> UnlockedFeatures { get { return new List<ENLockableFeature>(); } }
    public ulong BuildMask<ETMaskType>(IEnumerable<ETMaskType> pFlags) { return FBase.BuildMask(pFlags); }
    public List<ETMaskType> GetFlagsFromMask<ETMaskType>(ulong pMask) { return FBase.GetFlagsFromMask<ETMaskType>(pMask); }

    public IEFLAGMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber)
    {
      return pProductCode == "010" && pDeviceNumber == "001" && pIssueNumber == "03" ? FMeterType : FBase.GetMeterType(pSchemeType, pProductCode, pDeviceNumber, pIssueNumber);
    }

    public bool CanLoadReading(IEMeterType pMeterType) { return true; }
  }

  /// <summary>
  /// The FLAG comms server stand-in (CommsApp.exe from the build folder), run from a folder of its
  /// own on a free port with a meter file of its own, and the program's settings pointed at it.
  /// </summary>
  internal sealed class ECommsAppStandIn : IDisposable
  {
    public const string A1700_SIGN_ON = "SM01000103000000";
    public const string PASSWORD = "PASSWD03";
    private Process FProcess;
    public readonly string Folder;
    public readonly int Port;

    /// <summary>
    /// Takes its folder and port from the plug-in domain, whose settings point the program at them.
    /// </summary>
    public ECommsAppStandIn()
    {
      Folder = (string)AppDomain.CurrentDomain.GetData(EPlugInDomain.COMMSAPP_FOLDER);
      Port = (int)AppDomain.CurrentDomain.GetData(EPlugInDomain.COMMSAPP_PORT);
      Directory.CreateDirectory(Folder);
      string lBuilt = Path.Combine(Path.GetDirectoryName(typeof(ECommsAppStandIn).Assembly.Location), "CommsApp", "CommsApp.exe");
      File.Copy(lBuilt, Path.Combine(Folder, "CommsApp.exe"));
      Process.Start("chmod", "+x \"" + Path.Combine(Folder, "CommsApp.exe") + "\"").WaitForExit();
      File.WriteAllLines(Path.Combine(Folder, "CommsApp.ini"), new[] { "Port=" + Port });
      Environment.SetEnvironmentVariable("PATH", Folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
      Start();
    }

    public string MeterFile { get { return Path.Combine(Folder, "SimMeter.txt"); } }

    public void Start()
    {
      FProcess = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "CommsApp.exe") + "\"") { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true });
      for (int lTry = 0; lTry < 100 && !Listening(); lTry++)
        Thread.Sleep(100);
    }

    public void Stop()
    {
      if (FProcess != null && !FProcess.HasExited)
      {
        FProcess.Kill();
        FProcess.WaitForExit();
      }
    }

    private bool Listening()
    {
      try
      {
        using (new TcpClient("localhost", Port))
          return true;
      }
      catch (SocketException)
      {
        return false;
      }
    }

    /// <summary>
    /// A value of the simulated meter, as its file holds it.
    /// </summary>
    public string Get(string pKey)
    {
      return File.ReadAllLines(MeterFile).First(pLine => pLine.StartsWith(pKey + "=")).Substring(pKey.Length + 1);
    }

    public void Set(string pKey, string pValue)
    {
      File.WriteAllLines(MeterFile, File.ReadAllLines(MeterFile).Select(pLine => pLine.StartsWith(pKey + "=") ? pKey + "=" + pValue : pLine).ToArray());
    }

    public void Dispose()
    {
      Stop();
    }
  }

  /// <summary>
  /// The plug-in windows are framework forms, which take their icon from the program's App.ico;
  /// the test runner has none. So each test runs in an application domain of its own whose entry
  /// assembly is a small program carrying the program's App.ico (taken from PMU.exe).
  /// </summary>
  internal static class EPlugInDomain
  {
    private static string FHost;

    public static string Host()
    {
      if (FHost == null)
      {
        string lFolder = Path.Combine(Path.GetTempPath(), "pmu-plugin-host-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(lFolder);
        string lIcon = Path.Combine(lFolder, "PlugInHost.App.ico");
        Assembly lProgram = typeof(EGPMU).Assembly;
        using (Stream lSource = lProgram.GetManifestResourceStream(lProgram.GetManifestResourceNames().Single(pName => pName.EndsWith("App.ico"))))
        using (Stream lTarget = File.Create(lIcon))
          lSource.CopyTo(lTarget);
        System.CodeDom.Compiler.CompilerParameters lParameters = new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(lFolder, "PlugInHost.exe") };
        lParameters.EmbeddedResources.Add(lIcon);
        System.CodeDom.Compiler.CompilerResults lResults = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(lParameters, "static class PlugInHost { static void Main() { } }");
        if (lResults.Errors.HasErrors)
          throw new InvalidOperationException(lResults.Errors[0].ToString());
        FHost = lParameters.OutputAssembly;
        AppDomain.CurrentDomain.ProcessExit += (pSender, pArgs) => { try { Directory.Delete(lFolder, true); } catch (IOException) { } };
      }
      return FHost;
    }

    public const string COMMSAPP_FOLDER = "CommsAppFolder";
    public const string COMMSAPP_PORT = "CommsAppPort";
    public const string RESULTS_FOLDER = "ResultsFolder";

    /// <summary>
    /// Runs pScenario in a new domain whose settings point the program at a comms server stand-in
    /// on a free port in a folder of its own.
    /// </summary>
    public static void Run(CrossAppDomainDelegate pScenario)
    {
      string lFolder = Path.Combine(Path.GetTempPath(), "pmu-plugins-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(lFolder);
      TcpListener lListener = new TcpListener(IPAddress.Loopback, 0);
      lListener.Start();
      int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
      lListener.Stop();
      string lCommsApp = Path.Combine(lFolder, "CommsApp");
      string lConfig = Path.Combine(lFolder, "PlugInHost.exe.config");
      File.WriteAllText(lConfig, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
        "<add key=\"CommsAppHost\" value=\"localhost\" /><add key=\"CommsAppPortNumber\" value=\"" + lPort + "\" />" +
        "<add key=\"CommsServerLocation\" value=\"" + lCommsApp + "\" /><add key=\"MeterResultsFolder\" value=\"" + lFolder + "\" />" +
        "</appSettings></configuration>");
      AppDomain lDomain = AppDomain.CreateDomain("PlugIns", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(EPlugInDomain).Assembly.Location), ConfigurationFile = lConfig });
      lDomain.SetData(COMMSAPP_FOLDER, lCommsApp);
      lDomain.SetData(COMMSAPP_PORT, lPort);
      lDomain.SetData(RESULTS_FOLDER, lFolder);
      try
      {
        lDomain.ExecuteAssembly(Host());
        lDomain.DoCallBack(new EScenario { Body = pScenario }.Run);
      }
      finally
      {
        // Not unloaded: under Mono 6.8, unloading a domain that ran the program made the runner crash now and then in later tests.
        try { Directory.Delete(lFolder, true); } catch (IOException) { }
      }
    }
  }

  /// <summary>
  /// Runs a test body in the plug-in domain; its failure comes back as a plain exception, since
  /// the test framework's own cannot cross domains.
  /// </summary>
  [Serializable]
  internal sealed class EScenario
  {
    public CrossAppDomainDelegate Body;

    public void Run()
    {
      try
      {
        Body();
      }
      catch (Exception lError)
      {
        throw new Exception(lError.ToString());
      }
    }
  }

  /// <summary>
  /// Loads the live plug-ins from their .ssmg files in the build folder, as the program's plug-in
  /// manager does, with the database and the A1700 meter type in place.
  /// </summary>
  internal static class ELivePlugInSetUp
  {
    private static readonly Dictionary<string, IEPMUPlugIn> FPlugIns = new Dictionary<string, IEPMUPlugIn>();
    private static IEMeterTypeManager FSavedManager;

    public static IEPMUPlugIn PlugIn(string pAssembly, string pTypeName)
    {
      IEPMUPlugIn lPlugIn;
      if (!FPlugIns.TryGetValue(pTypeName, out lPlugIn))
      {
        Assembly lAssembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(ELivePlugInSetUp).Assembly.Location), pAssembly + ".ssmg"));
        Type lType = lAssembly.GetTypes().Single(pType => pType.Name == pTypeName && pType.IsDefined(typeof(ECPMUPlugInAttribute), false));
        lPlugIn = (IEPMUPlugIn)Activator.CreateInstance(lType, BindingFlags.CreateInstance, null, new object[] { }, Thread.CurrentThread.CurrentUICulture);
        Assert(lPlugIn.FrameworkVersion == 52u);
        FPlugIns[pTypeName] = lPlugIn;
      }
      return lPlugIn;
    }

    private static void Assert(bool pCondition)
    {
      if (!pCondition)
        throw new InvalidOperationException("The plug-in is not for framework version 52.");
    }

    /// <summary>
    /// A database with the meter manager's and the live link's tables; the A1700 meter type
    /// installed until Close.
    /// </summary>
    public static IEDBConnection Open(string pFolder)
    {
      if (!FPlugIns.ContainsKey("ECPMULiveLinkPlugIn"))
      {
        EGDatabase.MainDB = null;
        PlugIn("LiveLink", "ECPMULiveLinkPlugIn").RegisterDBTables();
      }
      IEDBConnection lDB = EMeterTestSetUp.Open(pFolder);
      FieldInfo lField = typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static);
      FSavedManager = (IEMeterTypeManager)lField.GetValue(null);
      lField.SetValue(null, new ECLiveTestMeterTypeManager(FSavedManager));
      return lDB;
    }

    public static void Close()
    {
      if (FSavedManager != null)
        typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, FSavedManager);
      FSavedManager = null;
    }

    /// <summary>
    /// The connection settings InitialiseFromMeter gives for a meter on an optical port.
    /// </summary>
    public static void SetParameters(IEPMUPlugIn pPlugIn, string pPassword)
    {
      pPlugIn.Parameters.Clear();
      pPlugIn.Parameters.Add("password", pPassword);
      pPlugIn.Parameters.Add("outstation", "001");
      pPlugIn.Parameters.Add("baud", "5");
      pPlugIn.Parameters.Add("bits", "7");
      pPlugIn.Parameters.Add("parity", "E");
      pPlugIn.Parameters.Add("port", "COM1");
      pPlugIn.Parameters.Add("telephone", "");
      pPlugIn.Parameters.Add("method", "O");
    }

    /// <summary>
    /// Runs the form's timers and events until pDone holds, at most pSeconds.
    /// </summary>
    public static bool WaitFor(Func<bool> pDone, int pSeconds = 20)
    {
      DateTime lEnd = DateTime.Now.AddSeconds(pSeconds);
      while (DateTime.Now < lEnd)
      {
        Application.DoEvents();
        if (pDone())
          return true;
        Thread.Sleep(50);
      }
      return pDone();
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
}
