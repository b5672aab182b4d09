using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;

namespace TELLERA.Tests.Pages.ReadPages
{
  /// <summary>
  /// A FLAG meter of the family under test, as the meter-type plug-in would describe it once its
  /// capabilities check had passed: its sign-on, the blocks it answers with, and where the page
  /// items sit in them.
  /// </summary>
  internal class ECReadPagesTestDefinition : ECMDA100CFlag
  {
    public readonly Dictionary<string, int[]> Blocks = new Dictionary<string, int[]>();

    public override ENMeterType GetMeterType() { return ENMeterType.A1140_01_001; }

    protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
    {
      int[] lBlocks;
      return Blocks.TryGetValue(pCode, out lBlocks) ? lBlocks : base.DoGetReadBlockStructure(pCode, pMethod, pIs543andLivelink);
    }
  }

  internal class ECReadPagesTestMeterType : ECFLAGMeterType
  {
    public const string PRODUCT = "999";
    public const string DEVICE = "001";
    public const string ISSUE = "01";
    public readonly HashSet<ENPMUSetType> SetTypes = new HashSet<ENPMUSetType>();
    public readonly Dictionary<ENPMUItemType, Func<int[], ENCommsMethod, IEPMUMapping>> Mappings = new Dictionary<ENPMUItemType, Func<int[], ENCommsMethod, IEPMUMapping>>();

    public ECReadPagesTestMeterType() : base(new ECReadPagesTestDefinition()) { }

    public ECReadPagesTestDefinition TestDefinition { get { return (ECReadPagesTestDefinition)Definition; } }

    protected override IESignOn[] CompatibleSignOns { get { return new[] { EGMeterType.Factory.NewSignOn(PRODUCT, DEVICE, ISSUE) }; } }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { return SetTypes.Contains(pSetType); }
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      Func<int[], ENCommsMethod, IEPMUMapping> lMapping;
      return Mappings.TryGetValue(pItemType, out lMapping) ? lMapping(pIndices, pMethod) : null;
    }

    /// <summary>
    /// The meter gives each item of pItemType as pSize bytes of text, item i in block i + 1 of
    /// pCode.
    /// </summary>
    public void MapTextBlocks(ENPMUItemType pItemType, string pCode, int pSize, int pCount)
    {
      TestDefinition.Blocks[pCode] = Enumerable.Repeat(pSize, pCount).ToArray();
      Mappings[pItemType] = (pIndices, pMethod) => EGMeterType.Factory.NewDataMapping(pCode, pIndices[0] * pSize, pSize, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
    }
  }

  /// <summary>
  /// The meter-type manager with the one family and meter type above, supporting every scheme type
  /// and the report outputs.
  /// </summary>
  internal class ECReadPagesTestMeterTypeManager : ECTestMeterTypeManager
  {
    private readonly ECMeterType FMeterType;

    public ECReadPagesTestMeterTypeManager(ENMeterFamily pFamily, ECMeterType pMeterType)
      : base(pFamily, "Test " + pFamily, pMeterType,
        new[] { ENSchemeType.Configuration, ENSchemeType.Write, ENSchemeType.Read, ENSchemeType.Reading },
        new[] { ENOutputFormat.Printer, ENOutputFormat.HTML, ENOutputFormat.CSV }, "Read pages test meter types")
    {
      FMeterType = pMeterType;
    }

    public override IEFLAGMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber)
    {
      return pProductCode == ECReadPagesTestMeterType.PRODUCT && pDeviceNumber == ECReadPagesTestMeterType.DEVICE && pIssueNumber == ECReadPagesTestMeterType.ISSUE ? FMeterType as IEFLAGMeterType : null;
    }
  }

  /// <summary>
  /// The page plug-ins of the read pages, loaded from their .sspg files in the build folder as the
  /// scheme manager loads them, over a database opened the way the scheme tests open it, with the
  /// meter type of a test installed until Close.
  /// </summary>
  internal static class EReadPagesTestSetUp
  {
    private static readonly string[] PLUG_INS = { "InstrumentationProfile", "LoadProfileConfig", "LoadProfile", "Read", "ReadSummary", "InstantaneousValues", "InstantaneousValuesUK" };
    private static readonly FieldInfo FManagerField = typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static);
    private static readonly List<IEPagePlugIn> FReadPlugIns = new List<IEPagePlugIn>();
    private static object FSavedManager;
    private static List<IEPagePlugIn> FOtherPlugIns;

    private static string Folder { get { return Path.GetDirectoryName(typeof(EReadPagesTestSetUp).Assembly.Location); } }

    /// <summary>
    /// The [ECPagePlugIn] classes of pNames.sspg in the build folder, created with their tables
    /// registered before the tests' databases open.
    /// </summary>
    public static List<IEPagePlugIn> LoadPlugIns(params string[] pNames)
    {
      List<IEPagePlugIn> lPlugIns = new List<IEPagePlugIn>();
      string lScratch = Path.Combine(Path.GetTempPath(), "pmu-readpages-init-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(lScratch);
      ESchemeTestSetUp.Open(lScratch);
      EGFwk.Reset();
      // The table set is fixed while a main database is open; the ones opened later are new.
      EGDatabase.MainDB = null;
      foreach (string lName in pNames)
      {
        Assembly lAssembly = Assembly.LoadFrom(Path.Combine(Folder, lName + ".sspg"));
        foreach (Type lType in lAssembly.GetTypes().Where(pType => pType.IsDefined(typeof(ECPagePlugInAttribute), true)))
        {
          IEPagePlugIn lPlugIn = (IEPagePlugIn)Activator.CreateInstance(lType);
          lPlugIn.RegisterDBTables();
          lPlugIns.Add(lPlugIn);
        }
      }
      // The program's plug-in list holds the scheme manager when it lies beside the program; with
      // it there, the security set-up takes in the pages' security items.
      List<IEPMUPlugIn> lPMUPlugIns = EGPMU.Manager.GetSetOfPlugIns();
      if (!lPMUPlugIns.Contains(ESchemeTestSetUp.PlugIn))
        lPMUPlugIns.Add(ESchemeTestSetUp.PlugIn);
      return lPlugIns;
    }

    public static IEDBConnection Open(string pFolder, ENMeterFamily pFamily, ECMeterType pMeterType)
    {
      if (FReadPlugIns.Count == 0)
        FReadPlugIns.AddRange(LoadPlugIns(PLUG_INS));
      // The scheme manager's page plug-ins are the read pages only while a test runs (the ones
      // other tests put there come back at Close), so that no other page enters the test's schemes;
      // they are there before the database opens, whose security set-up takes in their items.
      if (FOtherPlugIns == null)
        FOtherPlugIns = EGScheme.Manager.PagePlugIns.ToList();
      EGScheme.Manager.PagePlugIns.Clear();
      EGScheme.Manager.PagePlugIns.AddRange(FReadPlugIns);
      return OpenDatabase(pFolder, pFamily, pMeterType);
    }

    /// <summary>
    /// A database opened the way the scheme tests open it, with the meter type of a test installed
    /// until Close.
    /// </summary>
    public static IEDBConnection OpenDatabase(string pFolder, ENMeterFamily pFamily, ECMeterType pMeterType)
    {
      IEDBConnection lDB = ESchemeTestSetUp.Open(pFolder);
      FSavedManager = FManagerField.GetValue(null);
      FManagerField.SetValue(null, new ECReadPagesTestMeterTypeManager(pFamily, pMeterType));
      return lDB;
    }

    public static void Close()
    {
      if (FSavedManager != null)
        FManagerField.SetValue(null, FSavedManager);
      FSavedManager = null;
      if (FOtherPlugIns != null)
      {
        EGScheme.Manager.PagePlugIns.Clear();
        EGScheme.Manager.PagePlugIns.AddRange(FOtherPlugIns);
        FOtherPlugIns = null;
      }
    }

    public static IEPagePlugIn PlugIn(ENPageType pType)
    {
      return EGScheme.Manager.PagePlugIns.Single(pPlugIn => pPlugIn.PageType == pType);
    }

    public static IEPage Page(IESchemeBase pScheme, ENPageType pType)
    {
      return pScheme.Pages.Select(pSchemePage => pSchemePage.Page).Single(pPage => pPage.PageType == pType);
    }

    /// <summary>
    /// The text of pText as the meter's FLAG blocks carry it: two hex digits a character.
    /// </summary>
    public static string AsBlockData(string pText)
    {
      return string.Concat(Encoding.ASCII.GetBytes(pText).Select(pByte => pByte.ToString("X2")));
    }

    /// <summary>
    /// A results file as the comms server writes it for one session (ResultFile.AppendText of the
    /// stand-in): the header line, then the sign-on and pRecords ("CCCBBB data").
    /// </summary>
    public static string WriteResults(string pFolder, string pSerial, string pAchievement, params string[] pRecords)
    {
      string lFile = Path.Combine(pFolder, ECReadPagesTestMeterType.PRODUCT + ".res");
      List<string> lRecords = new List<string> { "SGN001 SM" + ECReadPagesTestMeterType.PRODUCT + ECReadPagesTestMeterType.DEVICE + ECReadPagesTestMeterType.ISSUE + "000000" };
      lRecords.AddRange(pRecords);
      List<string> lLines = new List<string> { "\t" + pSerial.PadRight(16) + "TEST".PadRight(12) + "103000240115" + pAchievement + lRecords.Count.ToString("X4") + "\tTest" };
      lLines.AddRange(lRecords);
      File.WriteAllLines(lFile, lLines);
      return lFile;
    }

    /// <summary>
    /// Imports the results file as the user does (Import Readings) and opens the reading made of
    /// it with its editors in pParent.
    /// </summary>
    public static IEReading ImportReading(IEDBConnection pDB, string pFile, Control pParent)
    {
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: pFile))
        EGScheme.Manager.ImportReadings();
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Close();
      EGScheme.Manager.InitialiseTreeItems(pDB);
      IESchemeTreeItem lReading = Readings(EGScheme.Manager.RootReadingFolder).Single();
      return EGScheme.Factory.NewReading(pDB, lReading.SchemeID, pParent);
    }

    private static IEnumerable<IESchemeTreeItem> Readings(IESchemeTreeItem pFolder)
    {
      foreach (IESchemeTreeItem lChild in pFolder.Children)
      {
        if (lChild.ItemType == ENSchemeTreeItemType.Reading)
          yield return lChild;
        foreach (IESchemeTreeItem lReading in Readings(lChild))
          yield return lReading;
      }
    }

    /// <summary>
    /// Fills the page's editor and shows it, as the scheme editor does for the page picked.
    /// </summary>
    public static Control ShowEditor(IEPage pPage)
    {
      ((ECPage)pPage).UpdateEditor();
      Control lEditor = (Control)pPage.Editor;
      lEditor.Visible = true;
      lEditor.FindForm().Show();
      return lEditor;
    }

    public static T Find<T>(Control pEditor, string pName) where T : Control
    {
      return (T)pEditor.Controls.Find(pName, true).Single();
    }
  }
}
