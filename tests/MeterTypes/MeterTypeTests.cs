/*
 * Tests the meter-type plug-in by loading PMUMeterTypes.ssmm and every *.ssdt device library from
 * the test build folder. They then check families, compatibility groups, defaults, sign-on
 * identification, FLAG and DSM data mappings and DLMS device definitions. A manager is built from
 * an XML capabilities document made by EMeterTypeTestSetUp and is handed to the libraries that
 * serve each family. EGMeterType's private static factory and manager fields are shared by all
 * tests, so each test class instance saves them, sets them through reflection, and restores them
 * in Dispose. ECCheckedMeterTypeManager must be made through Create, which stores the document in
 * a static field before the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using libCosemClientDotNet;
using TELLERA.AppFwk;
using TELLERA.PMU;
using Xunit;

namespace TELLERA.Tests.MeterTypes
{
  /// <summary>
  /// The meter-type manager as the *.ssmm plug-in's would be once its capabilities check had
  /// passed: the families of pCapabilities, each handed to the device libraries that serve it.
  /// </summary>
  internal class ECCheckedMeterTypeManager : ECMeterTypeManagerBase
  {
    /// <summary>
    /// Hands the capabilities from Create to the next instance. It is a static because a
    /// constructor parameter could only be assigned in the constructor body, after the base
    /// constructor had already run.
    /// </summary>
    private static XmlDocument FNextCapabilities;
    /// <summary>
    /// Instance field initializers run before the base constructor, so FCapabilities is already set
    /// if the base constructor calls SetupMeterTypes or any other virtual member.
    /// </summary>
    private readonly XmlDocument FCapabilities = FNextCapabilities;

    /// <summary>
    /// Private, so Create is the only way in and FNextCapabilities is always set first. No
    /// connection types are passed to the base.
    /// </summary>
    private ECCheckedMeterTypeManager(bool pAllowScriptGeneration) : base(new ENConnectionType[0], pAllowScriptGeneration) { }

    public static ECCheckedMeterTypeManager Create(XmlDocument pCapabilities, bool pAllowScriptGeneration = false)
    {
      FNextCapabilities = pCapabilities;
      return new ECCheckedMeterTypeManager(pAllowScriptGeneration);
    }

    /// <summary>
    /// For each Family node, every loaded library that lists that family initialises it against
    /// this manager. Two libraries serving one family are both called, and a family that no library
    /// serves registers nothing.
    /// </summary>
    protected override void SetupMeterTypes()
    {
      foreach (XmlNode lFamilyNode in FCapabilities.SelectNodes("/Capabilities/Families/Family"))
      {
        // The Value attribute holds the family as a byte, as Family writes it. A missing attribute
        // or a value outside 0 to 255 throws here.
        ENMeterFamily lFamily = (ENMeterFamily)byte.Parse(lFamilyNode.Attributes["Value"].Value);
        foreach (IEDeviceLibrary lLibrary in EMeterTypeTestSetUp.Libraries.Where(pLibrary => pLibrary.MeterFamilies.Contains(lFamily)))
        {
          // The family node is passed whole so the library can read its Include switches. An empty
          // association map is given, so no association info is preset.
          lLibrary.Initialise(lFamily, this, lFamilyNode, new Dictionary<ENMeterType, ESAssociationInfo[]>());
        }
      }
    }

    public override string PlugInName { get { return "Test"; } }
  }

  /// <summary>
  /// A DLMS meter type on the AM100 definition, the way a device library would wrap one.
  /// </summary>
  internal class ECTestDLMSMeterType : ECDLMSLNMeterType
  {
    /// <summary>
    /// All DLMS behaviour comes from the ECMDAM10001 definition. The overrides below only supply
    /// plug-in associations and empty selection lists.
    /// </summary>
    public ECTestDLMSMeterType() : base(new ECMDAM10001()) { }

    /// <summary>
    /// Returns every association, whatever plug-in type is asked for.
    /// </summary>
    public override List<IEDLMSAssociation> GetPlugInAssociations(ENPlugInType pPlugInType) { return Associations.ToList(); }
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }
  }

  internal static class EMeterTypeTestSetUp
  {
    private static List<IEDeviceLibrary> FLibraries;

    /// <summary>
    /// The directory of the test assembly, where the plug-in and device libraries must sit beside
    /// it.
    /// </summary>
    public static string Folder { get { return Path.GetDirectoryName(typeof(EMeterTypeTestSetUp).Assembly.Location); } }

    /// <summary>
    /// Loaded by path on each access rather than cached like Libraries.
    /// </summary>
    public static Assembly PlugIn { get { return Assembly.LoadFrom(Path.Combine(Folder, "PMUMeterTypes.ssmm")); } }

    /// <summary>
    /// The device libraries of the build folder, found as the plug-in finds them.
    /// </summary>
    public static List<IEDeviceLibrary> Libraries
    {
      // Built once and then shared by every test. Each manager therefore initialises the same
      // library instances again.
      get
      {
        if (FLibraries == null)
        {
          // Takes concrete types carrying ECDeviceLibraryAttribute, inherited or not. Each needs a
          // public parameterless constructor, or CreateInstance throws.
          FLibraries = Directory.GetFiles(Folder, "*.ssdt").Select(Assembly.LoadFrom).SelectMany(pAssembly => pAssembly.GetTypes())
            .Where(pType => !pType.IsAbstract && pType.IsDefined(typeof(ECDeviceLibraryAttribute), true))
            .Select(pType => (IEDeviceLibrary)Activator.CreateInstance(pType)).ToList();
        }
        return FLibraries;
      }
    }

    /// <summary>
    /// Family strings are joined with no separator. With no arguments the document still has an
    /// empty Families element, so SetupMeterTypes finds no nodes.
    /// </summary>
    public static XmlDocument Capabilities(params string[] pFamilies)
    {
      XmlDocument lResult = new XmlDocument();
      lResult.LoadXml("<Capabilities><Families>" + string.Concat(pFamilies) + "</Families></Capabilities>");
      return lResult;
    }

    /// <summary>
    /// A family node: its switches, the read, reading and configuration schemes, and the report
    /// and script outputs.
    /// </summary>
    public static string Family(ENMeterFamily pFamily, string pSwitches = "")
    {
      // pSwitches is pasted in as raw attribute text, so it must be well-formed, for example
      // IncludeIssue05="Y". Every family lists Read, Reading and Configuration but never Write. It
      // lists Script output even though the manager may drop it.
      return string.Format("<Family Value=\"{0}\" {1}><SchemeTypes><SchemeType Value=\"{2}\"/><SchemeType Value=\"{3}\"/><SchemeType Value=\"{4}\"/></SchemeTypes>" +
        "<OutputFormats><OutputFormat Value=\"{5}\"/><OutputFormat Value=\"{6}\"/><OutputFormat Value=\"{7}\"/></OutputFormats></Family>",
        (byte)pFamily, pSwitches, (int)ENSchemeType.Read, (int)ENSchemeType.Reading, (int)ENSchemeType.Configuration,
        (int)ENOutputFormat.Meter, (int)ENOutputFormat.HTML, (int)ENOutputFormat.Script);
    }
  }

  public class MeterTypeTests : IDisposable
  {
    /// <summary>
    /// Each OpenDatabase call registers its manager under a new ID (220, 221, and so on). The field
    /// is static so IDs stay unique across the test instances of a run.
    /// </summary>
    private static byte FNextID = 220;
    /// <summary>
    /// Private static fields of EGMeterType, reached by reflection because the tests must replace
    /// the factory and manager the code under test reads.
    /// </summary>
    private static readonly FieldInfo FFactoryField = typeof(EGMeterType).GetField("FFactory", BindingFlags.NonPublic | BindingFlags.Static);
    private static readonly FieldInfo FManagerField = typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static);
    /// <summary>
    /// Captured when xUnit creates the instance for a test, before the constructor changes the
    /// factory. Dispose puts both values back so no test leaks into the next.
    /// </summary>
    private readonly object FFactoryBefore = FFactoryField.GetValue(null);
    private readonly object FManagerBefore = FManagerField.GetValue(null);
    /// <summary>
    /// A new temporary folder per test, deleted with its contents in Dispose.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-metertype-tests-" + Guid.NewGuid().ToString("N"));

    public MeterTypeTests()
    {
      Directory.CreateDirectory(FFolder);
      // Single throws unless exactly one type in the plug-in carries the factory attribute.
      Type lFactory = EMeterTypeTestSetUp.PlugIn.GetTypes().Single(pType => pType.IsDefined(typeof(ECMeterTypeFactoryAttribute), true));
      FFactoryField.SetValue(null, Activator.CreateInstance(lFactory));
    }

    public void Dispose()
    {
      // Runs after every test, passed or failed, because xUnit disposes the test class instance.
      FFactoryField.SetValue(null, FFactoryBefore);
      FManagerField.SetValue(null, FManagerBefore);
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Issues 01 and 03 of A1120/A1140, issue 05 of A1160, Alpha without Vietnam, and AMI. Most
    /// tests count on exactly this mix.
    /// </summary>
    private static ECCheckedMeterTypeManager AllFamilies(bool pAllowScriptGeneration = false)
    {
      ECCheckedMeterTypeManager lManager = ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(
        EMeterTypeTestSetUp.Family(ENMeterFamily.A112040, "IncludeIssue01=\"Y\" IncludeIssue03=\"Y\""),
        EMeterTypeTestSetUp.Family(ENMeterFamily.A1160, "IncludeIssue05=\"Y\""),
        EMeterTypeTestSetUp.Family(ENMeterFamily.Alpha, "IncludeStandard=\"Y\" IncludeVietnam=\"N\" IncludeA1700R=\"Y\""),
        EMeterTypeTestSetUp.Family(ENMeterFamily.AMI)), pAllowScriptGeneration);
      // Installed as EGMeterType's manager so code that reaches the manager statically sees this
      // one.
      FManagerField.SetValue(null, lManager);
      return lManager;
    }

    private IEDBConnection OpenDatabase()
    {
      // EDMeterTypeDefaults is not public, so CreateInstance is told to accept a non-public
      // constructor.
      IEDBTable lTable = (IEDBTable)Activator.CreateInstance(typeof(ECMeterTypeManagerBase).Assembly.GetType("TELLERA.PMU.EDMeterTypeDefaults"), true);
      // The SQL Server CE file lives in the test's temporary folder, and the post-increment gives
      // the next call a fresh ID.
      IEDBConnection lDB = EGFwkSQLServerCE.RegisterDBManager(FNextID++, "TEST", Path.Combine(FFolder, "SMARTset.sdf"), true, FFolder,
        new List<IEDBTable> { lTable }, true).CreateConnection();
      lDB.Connect();
      return lDB;
    }

    private static IEnumerable<IEMeterGroupSet> GroupSets(ECMeterTypeManagerBase pManager, ENMeterFamily pFamily)
    {
      // Reads the base manager's private group-set list and keeps the sets of one family in their
      // stored order, which the Name and First/Last checks rely on.
      return ((IEnumerable<IEMeterGroupSet>)typeof(ECMeterTypeManagerBase).GetField("FMeterGroupSets", BindingFlags.NonPublic | BindingFlags.Instance)
        .GetValue(pManager)).Where(pSet => pSet.Family == pFamily);
    }

    /// <summary>
    /// The A1120/A1140 meter type pMeterType, registered with the issues pSwitches includes.
    /// </summary>
    private static IEMeterType A112040MeterType(string pSwitches, ENMeterType pMeterType)
    {
      // Builds a manager with one A1120/A1140 family and takes one type from it. FManager is left
      // as it was.
      return ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(EMeterTypeTestSetUp.Family(ENMeterFamily.A112040, pSwitches))).GetMeterType(pMeterType);
    }

    /// <summary>
    /// The value of pItemType that pMeterType reads over FLAG from pRegister (its register's data in
    /// hex), cut at the item's offset and size as a reading's result file gives it.
    /// </summary>
    private static object ReadFLAGItem(IEMeterType pMeterType, ENPMUItemType pItemType, int[] pIndices, string pRegister)
    {
      // Offset and Size are counted in bytes, and the register is hex with two characters per
      // byte, so both are doubled. For example, Offset 8 and Size 4 cut Substring(16, 8).
      IEPMUMapping lMapping = pMeterType.GetDataMapping(pItemType, pIndices, ENCommsMethod.Flag);
      return lMapping.ConvertFromMeterData(pMeterType, pRegister.Substring(lMapping.Offset * 2, lMapping.Size * 2));
    }

    [Fact]
    public void DeviceLibrariesRegisterTheFamiliesTypesAndCompatibilityGroupsASchemeMayUse()
    {
      ECCheckedMeterTypeManager lManager = AllFamilies();

      // Families come back in the order of their Family nodes.
      Assert.Equal(new[] { ENMeterFamily.A112040, ENMeterFamily.A1160, ENMeterFamily.Alpha, ENMeterFamily.AMI },
        lManager.MeterFamilies.Select(pFamily => pFamily.FamilyType).ToArray());
      Assert.Equal("S?????????????-??", lManager.GetDefaultModelCode(ENMeterFamily.AMI));
      // Configuration is one of the three scheme types Family lists. Write is not, so no family
      // supports it.
      Assert.True(lManager.AnyFamilySupports(ENSchemeType.Configuration));
      Assert.False(lManager.AnyFamilySupports(ENSchemeType.Write));

      // Issues 01 and 03: a revision group per issue in each model's set, and the variant groups.
      Assert.Equal(new[] { "Polyphase A1120", "Polyphase A1140", "Variant" }, GroupSets(lManager, ENMeterFamily.A112040).Select(pSet => pSet.Name));
      // Issues 01 and 03 give the A1120 set the revision groups Rev A and Rev E.
      Assert.Equal(new[] { "A1120 Rev A", "A1120 Rev E" }, GroupSets(lManager, ENMeterFamily.A112040).First().Groups.Select(pGroup => pGroup.Name));
      // The last set is "Variant". Its first group holds the 001 types of both models for both
      // issues.
      IEMeterGroup lVariantB = GroupSets(lManager, ENMeterFamily.A112040).Last().Groups.First();
      Assert.Equal(new[] { ENMeterType.A1120_01_001, ENMeterType.A1140_01_001, ENMeterType.A1120_03_001, ENMeterType.A1140_03_001 },
        lVariantB.Meters.Select(pMeterType => pMeterType.MeterType).ToArray());
      Assert.Equal(new[] { ENMeterType.AMISinglePhase }, GroupSets(lManager, ENMeterFamily.AMI).Single().Groups.Single().Meters.Select(pMeterType => pMeterType.MeterType).ToArray());

      // Every grouped meter type is registered and leads back to its family.
      foreach (IEMeterFamily lFamily in lManager.MeterFamilies)
      {
        // Every family must group at least one meter type.
        List<IEMeterType> lGrouped = GroupSets(lManager, lFamily.FamilyType).SelectMany(pSet => pSet.Groups).SelectMany(pGroup => pGroup.Meters).ToList();
        Assert.NotEmpty(lGrouped);
        // Same rather than Equal, so the lookup must return the very family object the manager
        // holds.
        Assert.All(lGrouped, pMeterType => Assert.Same(lFamily, lManager.GetFamilyForMeterType(lManager.GetMeterType(pMeterType.MeterType))));
      }
      // Forty selections: 28 for A1120/A1140 with two issues, 2 for A1160, 9 for Alpha without
      // Vietnam, and 1 for AMI.
      Assert.Equal(28 + 2 + 9 + 1, lManager.GetMeterTypeSelections().Count);
    }

    [Fact]
    public void EveryRegisteredMeterTypeBuildsItsFeatureMasks()
    {
      ECCheckedMeterTypeManager lManager = ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(
        EMeterTypeTestSetUp.Family(ENMeterFamily.A112040, "IncludeIssue01=\"Y\" IncludeIssue02=\"Y\" IncludeIssue03=\"Y\" IncludeIssue04=\"Y\""),
        EMeterTypeTestSetUp.Family(ENMeterFamily.A1160, "IncludeIssue05=\"Y\""),
        EMeterTypeTestSetUp.Family(ENMeterFamily.Alpha, "IncludeStandard=\"Y\" IncludeVietnam=\"Y\" IncludeA1700R=\"Y\""),
        EMeterTypeTestSetUp.Family(ENMeterFamily.AMI)));
      // Installed before any type is asked for its feature masks.
      FManagerField.SetValue(null, lManager);

      List<IEMeterType> lMeterTypes = lManager.GetMeterTypeSelections().Select(pSelection => pSelection.Value).ToList();
      // With issues 01 to 04 and Vietnam on, A1120/A1140 gives 56 (twice the 28 of two issues) and
      // Alpha gives 15 in place of 9.
      Assert.Equal(56 + 2 + 15 + 1, lMeterTypes.Count);
      // For each type, the mask built for EnabledRegisters must equal the type's own
      // EnabledRegisters value.
      Assert.All(lMeterTypes, pMeterType => Assert.Equal(pMeterType.EnabledRegisters, pMeterType.GetFeatureMask(ENMaskedFeature.EnabledRegisters)));
    }

    [Fact]
    public void FamilySwitchesDecideWhichIssuesAreRegistered()
    {
      // The switch value is case-sensitive. The lowercase "y" leaves issue 01 out while "Y" brings
      // in issue 02.
      ECCheckedMeterTypeManager lManager = ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(
        EMeterTypeTestSetUp.Family(ENMeterFamily.A112040, "IncludeIssue02=\"Y\" IncludeIssue01=\"y\"")));

      Assert.NotNull(lManager.GetMeterType(ENMeterType.A1140_02_007));
      Assert.Null(lManager.GetMeterType(ENMeterType.A1120_01_001));
      // Issue 02 alone gives the A1120 set the single group Rev C.
      Assert.Equal(new[] { "A1120 Rev C" }, GroupSets(lManager, ENMeterFamily.A112040).First().Groups.Select(pGroup => pGroup.Name));
    }

    [Fact]
    public void AMeterTypeIsRegisteredOnce()
    {
      ECCheckedMeterTypeManager lManager = AllFamilies();
      // The AMI type is already registered by its library, so adding it a second time must throw.
      Assert.ThrowsAny<Exception>(() => lManager.AddSupportFor(lManager.GetMeterType(ENMeterType.AMISinglePhase)));
    }

    [Fact]
    public void ScriptOutputIsOfferedOnlyWhereScriptGenerationIsAllowed()
    {
      // Script is listed in the capabilities, but without script generation only Meter and HTML
      // are returned, in capability order.
      Assert.Equal(new[] { ENOutputFormat.Meter, ENOutputFormat.HTML }, AllFamilies().GetOutputFormatsForScheme(ENSchemeType.Read, ENMeterFamily.AMI).ToArray());
      Assert.Equal(new[] { ENOutputFormat.Meter, ENOutputFormat.HTML, ENOutputFormat.Script },
        AllFamilies(true).GetOutputFormatsForScheme(ENSchemeType.Read, ENMeterFamily.AMI).ToArray());
      // A scheme type the family does not list gives no formats, even with script generation on.
      Assert.Empty(AllFamilies(true).GetOutputFormatsForScheme(ENSchemeType.Write, ENMeterFamily.AMI));
    }

    [Fact]
    public void SendToItemsShowTheOutputFormatsPlainNames()
    {
      ECCheckedMeterTypeManager lManager = AllFamilies(true);
      // One name for each of the nine ENOutputFormat values, in the enum's value order.
      Assert.Equal(new[] { "Printer", "Meter", "HTML", "CSV", "MPL Script", "Export File", "Quick Command", "Command File", "Manufacturing Script" },
        Enum.GetValues(typeof(ENOutputFormat)).Cast<ENOutputFormat>().Select(lManager.GetOutputFormatName).ToArray());
    }

    [Fact]
    public void CompatibilityDialogOffersTheFamilyGroupsAndSavesThePerFamilyDefaults()
    {
      ECCheckedMeterTypeManager lManager = AllFamilies();
      IEDBConnection lDB = OpenDatabase();
      // Nine Alpha types before any defaults are saved.
      ENMeterType[] lSystemDefaults = lManager.GetDefaults(lDB, ENMeterFamily.Alpha);
      Assert.Equal(9, lSystemDefaults.Length);

      // The current compatibility list of AlphaPlusPlus sets which boxes start out checked.
      IEMeterTypeList lCurrent = lManager.GetMeterType(ENMeterType.AlphaPlusPlus).AsList;
      using (UICompatibility lDialog = new UICompatibility(lDB, ENMeterFamily.Alpha, "Alpha", GroupSets(lManager, ENMeterFamily.Alpha), lCurrent, false))
      {
        lDialog.Show();
        // The check boxes sit three levels below pnlTypes: child panels, then group boxes, then
        // boxes. Controls placed elsewhere are not counted.
        List<CheckBox> lBoxes = lDialog.Controls.Find("pnlTypes", true).Single().Controls.OfType<Control>()
          .SelectMany(pPanel => pPanel.Controls.OfType<GroupBox>()).SelectMany(pBox => pBox.Controls.OfType<CheckBox>()).ToList();
        Assert.Equal(8, lBoxes.Count);
        Assert.Equal(new[] { "MU Vision" }, lBoxes.Where(pBox => pBox.Checked).Select(pBox => pBox.Text));

        // Checking Vision adds PPMAlphaVision to what the dialog returns, ahead of the two types
        // already in the list.
        lBoxes.Single(pBox => pBox.Text == "Vision").Checked = true;
        Assert.Equal(new[] { ENMeterType.PPMAlphaVision, ENMeterType.AlphaPlusPlusCoP2, ENMeterType.AlphaPlusPlus },
          lDialog.GetCompatibility().Select(pMeterType => pMeterType.MeterType).ToArray());
        ((CheckBox)lDialog.Controls.Find("ckSaveAsDefault", true).Single()).Checked = true;
        // OK with the save box checked is what writes the new Alpha defaults.
        lDialog.Controls.OfType<ECFormFooter>().Single().ClickOK();
      }
      // A cancelled dialog saves no defaults.
      using (UICompatibility lDialog = new UICompatibility(lDB, ENMeterFamily.Alpha, "Alpha", GroupSets(lManager, ENMeterFamily.Alpha), lCurrent, false))
      {
        lDialog.Show();
        ((CheckBox)lDialog.Controls.Find("ckSaveAsDefault", true).Single()).Checked = true;
        // Closing without OK leaves the saved defaults unchanged, even with the save box checked.
        lDialog.Close();
      }

      // The defaults come back sorted by enum value, not in the order the dialog gave them.
      Assert.Equal(new[] { ENMeterType.PPMAlphaVision, ENMeterType.AlphaPlusPlusCoP2, ENMeterType.AlphaPlusPlus }.OrderBy(pType => pType).ToArray(),
        lManager.GetDefaults(lDB, ENMeterFamily.Alpha));
      // Saving Alpha defaults leaves AMI at its single type.
      Assert.Equal(new[] { ENMeterType.AMISinglePhase }, lManager.GetDefaults(lDB, ENMeterFamily.AMI));
    }

    [Fact]
    public void AMeterTypeIsIdentifiedFromItsSignOn()
    {
      ECCheckedMeterTypeManager lManager = AllFamilies();

      // A type is found from the scheme and three sign-on strings. Each case must match exactly
      // one registered type.
      Assert.Equal(ENMeterType.A1120_01_003, lManager.GetMeterType(ENSchemeType.Read, "050", "003", "01").MeterType);
      Assert.Equal(ENMeterType.PPMAlphaVision, lManager.GetMeterType(ENSchemeType.Read, "010", "007", "42").MeterType);
      Assert.Equal(ENMeterType.PPMAlphaVisionCTVTBug, lManager.GetMeterType(ENSchemeType.Read, "010", "001", "02").MeterType);
      Assert.Equal(ENMeterType.AMISinglePhase, lManager.GetMeterType(ENSchemeType.Configuration, "070", "001", "17").MeterType);
      // A combination no registered type claims gives null, not an exception.
      Assert.Null(lManager.GetMeterType(ENSchemeType.Read, "050", "003", "02"));
    }

    [Fact]
    public void A1120HistoricalQuadrantTotalsAreAllDecodedAsBCD()
    {
      IEMeterType lMeterType = AllFamilies().GetMeterType(ENMeterType.A1120_01_003);
      foreach (ENPMUItemType lItem in new[] { ENPMUItemType.A12XX_HA_Q1_LOW, ENPMUItemType.A12XX_HA_Q2_LOW, ENPMUItemType.A12XX_HA_Q3_LOW, ENPMUItemType.A12XX_HA_Q4_LOW })
        Assert.Equal((object)12345678UL, lMeterType.GetDataMapping(lItem, new[] { 1 }, ENCommsMethod.Flag).ConvertFromMeterData(lMeterType, "78563412"));
    }

    [Fact]
    public void A1120Issue04DailyBillingMaxDemandValueIsTheSevenBytesThatEndItsRecord()
    {
      IEMeterType lMeterType = A112040MeterType("IncludeIssue04=\"Y\"", ENMeterType.A1120_04_001);
      // Register 545, each 12-byte record: a 4-byte timestamp, a rate byte and the 7-byte field.
      IEPMUMapping lMapping = lMeterType.GetDataMapping(ENPMUItemType.ConfigurationData_DailyBilling_MaxDemandValue, new[] { 0, 1, 2 }, ENCommsMethod.Flag);
      // Unlike the reversed Alpha fields below, these seven bytes come back in the order they were
      // read.
      Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7 }, lMapping.ConvertFromMeterData(lMeterType, "01020304050607"));
    }

    [Fact]
    public void A1120Issue02MaxDemandDateTimeIsTheFourByteTimeThatFollowsTheValue()
    {
      IEMeterType lMeterType = A112040MeterType("IncludeIssue02=\"Y\"", ENMeterType.A1120_02_001);
      // Register 526 (indices 1, 2): max demand 1234 in 8 bytes, its time 1600000000, then zeros to its 24 bytes.
      string lRegister = "00000000000004D2" + "5F5E1000" + new string('0', 24);
      IEPMUMapping lMapping = lMeterType.GetDataMapping(ENPMUItemType.CumulativeTariff_n_MDIMaxDemandDateTime, new[] { 1, 2 }, ENCommsMethod.DSM);
      // 1600000000 seconds after 1970-01-01 is 2020-09-13 12:26:40, so the time is read as seconds
      // from that epoch.
      Assert.Equal(new DateTime(2020, 9, 13, 12, 26, 40), lMapping.ConvertFromMeterData(lMeterType, lRegister.Substring(lMapping.Offset * 2, lMapping.Size * 2)));
    }

    [Fact]
    public void AlphaSevenByteRateAndLoadProfileEntriesReadAsTheirRawBytes()
    {
      IEMeterType lMeterType = AllFamilies().GetMeterType(ENMeterType.PPMAlphaVision);
      foreach (ENPMUItemType lItem in new[] { ENPMUItemType.A_RateTruncatedSifter, ENPMUItemType.A_LoadProfileDWellTimes })
        Assert.Equal(new byte[] { 7, 6, 5, 4, 3, 2, 1 }, lMeterType.GetDataMapping(lItem, new[] { 1, 1, 2 }, ENCommsMethod.Flag).ConvertFromMeterData(lMeterType, "01020304050607"));
    }

    [Fact]
    public void AlphaRestrictedVolDemandTimeStampReadsAsItsSevenRawBytes()
    {
      IEMeterType lMeterType = AllFamilies().GetMeterType(ENMeterType.AlphaInpModVisionRestricted);
      // The same reversal of seven bytes holds for this DSM mapping.
      IEPMUMapping lMapping = lMeterType.GetDataMapping(ENPMUItemType.VolDemandTimeStamp, new[] { 0, 1, 2 }, ENCommsMethod.DSM);
      Assert.Equal(new byte[] { 7, 6, 5, 4, 3, 2, 1 }, lMapping.ConvertFromMeterData(lMeterType, "01020304050607"));
    }

    [Fact]
    public void DLMSDefinitionNamesItsAssociationsAndGrantsAccessPerClient()
    {
      ECMDAM10001 lDefinition = new ECMDAM10001();
      // The association name depends on the client and the authentication. Client 1 with low-level
      // security is Management, and client 0x10 with none is Public.
      IEDLMSAssociation lManagement = lDefinition.CreateAssociation(15, 1, ENDLMSAuthentication.LowLevelSecurity, CosemMode.LogicalNameNoCipher,
        new[] { ENConnectionRoute.Direct }, ENConnectionType.DLMSOptical, false);
      Assert.Equal("Management", lManagement.Name);
      Assert.Equal("Public", lDefinition.GetAssociationName(15, 0x10, ENDLMSAuthentication.None, CosemMode.LogicalNameNoCipher, ENConnectionType.DLMSOptical));

      ESElement lHDLCAddress = new ESElement("0000190000FF", 5, 0);
      // Attribute 5 of this object is read-write for client 1 only.
      Assert.Equal(ENAttributeAccessMode.ReadAndWrite, lDefinition.GetCOSEMAttributeAccessMode(lHDLCAddress, 15, 1));
      Assert.NotEqual(ENAttributeAccessMode.ReadAndWrite, lDefinition.GetCOSEMAttributeAccessMode(lHDLCAddress, 15, 0x10));

      // The object list for client 1 must agree: the same attribute of the object in the
      // Communications group is writable.
      IEDLMSCOSEMObject lSetup = lDefinition.GetCOSEMObjects(15, 1).OfType<IEDLMSCOSEMGroup>().Single(pGroup => pGroup.Name == "Communications")
        .Items.OfType<IEDLMSCOSEMObject>().Single(pObject => pObject.InstanceID == "0000190000FF");
      Assert.True(lSetup.Attributes.Single(pAttribute => pAttribute.AttributeID == 5).CanWrite);
    }

    [Fact]
    public void DLMSDefinitionListsThePowerQualityObjectsTheConsumerMayRead()
    {
      // All objects of every group visible to client 12 of server 1 on this definition.
      List<IEDLMSCOSEMObject> lObjects = new ECMDRenvezaG301().GetCOSEMObjects(1, 12).OfType<IEDLMSCOSEMGroup>()
        .SelectMany(pGroup => pGroup.Items.OfType<IEDLMSCOSEMObject>()).ToList();
      Assert.Contains(lObjects, pObject => pObject.InstanceID == "0101200500FF");
    }

    [Fact]
    public void AM540SnapshotHighestHarmonicsTakeAsManyEntriesAsTheArrayAllows()
    {
      // The model for attribute 10 is an array whose first entry serves as the template for the
      // reading.
      IEDLMSModelArray lModel = (IEDLMSModelArray)new ECMDAM540ELTATIASinglePhase().GetDLMSAttributeModel(new ESElement("00001D0200FF", 10, 0));
      IEDLMSModelArray lReading = EGCommsCommon.NewDLMSModelArray(0, 20);
      // Twenty copies of the template entry. PopulateFrom must accept every one of them.
      for (int i = 0; i < 20; i++)
        lReading.Items.Add(lModel.Items[0].Copy());
      Assert.True(lModel.PopulateFrom(lReading));
    }

    [Fact]
    public void AM540AndAM660ListTheLimiterToALoginThatCannotSeeTheMBusDisconnectControls()
    {
      // Management on the AM540 and Parameterization on the AM660 see neither 0-1:96.3.10 nor 0-2:96.3.10.
      foreach (KeyValuePair<ECDLMSLNDeviceDefinition, byte> lLogin in new Dictionary<ECDLMSLNDeviceDefinition, byte> { { new ECMDAM540ELTATIASinglePhase(), 5 }, { new ECMDAM660AS220(), 0 } })
      {
        List<string> lIDs = lLogin.Key.GetCOSEMObjects(1, lLogin.Value).OfType<IEDLMSCOSEMGroup>()
          .SelectMany(pGroup => pGroup.Items.OfType<IEDLMSCOSEMObject>()).Select(pObject => pObject.InstanceID).ToList();
        // The disconnect control must be missing from that login's objects while 0000110000FF
        // stays in them.
        Assert.DoesNotContain("000160030AFF", lIDs);
        Assert.Contains("0000110000FF", lIDs);
      }
    }

    [Fact]
    public void HubDefinitionsListEachEventLogObjectOnce()
    {
      foreach (ECDLMSLNDeviceDefinition lDefinition in new ECDLMSLNDeviceDefinition[] { new AM110RHub01Meter(), new Am110RHub02Meter() })
      {
        // Single throws unless there is exactly one group named "Event log" for client 0x20.
        List<string> lIDs = lDefinition.GetCOSEMObjects(1, 0x20).OfType<IEDLMSCOSEMGroup>().Single(pGroup => pGroup.Name == "Event log")
          .Items.OfType<IEDLMSCOSEMObject>().Select(pObject => pObject.InstanceID).ToList();
        Assert.Contains("00005D2C04FF", lIDs);
        // Distinct keeps first occurrences in order, so it equals the list only if no instance ID
        // repeats.
        Assert.Equal(lIDs.Distinct(), lIDs);
      }
    }

    [Fact]
    public void AlphaDefinitionGivesTheCustomLoadProfileLayoutWhenAsked()
    {
      // Loaded from A1700.ssdt by name, since this definition is built directly rather than
      // through a library.
      Type lType = Assembly.LoadFrom(Path.Combine(EMeterTypeTestSetUp.Folder, "A1700.ssdt")).GetType("TELLERA.PMU.ECMDAlphaPPPENEL");
      ECFLAGDeviceDefinition lDefinition = (ECFLAGDeviceDefinition)Activator.CreateInstance(lType);
      // The block sizes of register 543 with the custom layout must total 2 × 863 + 64 = 1790
      // bytes.
      Assert.Equal(2 * 863 + 64, lDefinition.GetReadBlockStructure("543", ENCommsMethod.Flag, true).Sum());
    }

    [Fact]
    public void A1140ChannelGlobalPowerIsTheIntegerThatFollowsTheConsumption()
    {
      IEMeterType lMeterType = A112040MeterType("IncludeIssue02=\"Y\"", ENMeterType.A1140_02_001);
      // Register 526 (indices 1, 2): consumption 1.5 as an MSB-first double, power 1234, then zeros to its 24 bytes.
      string lRegister = "3FF8000000000000" + "000004D2" + new string('0', 24);

      Assert.Equal(1.5, ReadFLAGItem(lMeterType, ENPMUItemType.ChannelGlobalConsumption, new[] { 1, 2 }, lRegister));
      // The power is an unsigned integer, so the expected value is 1234u.
      Assert.Equal(1234u, ReadFLAGItem(lMeterType, ENPMUItemType.ChannelGlobalPower, new[] { 1, 2 }, lRegister));
    }

    [Fact]
    public void A1140Issue04CumulativeTotalCharacterIsTheSevenBytesThatEndItsEntry()
    {
      IEMeterType lMeterType = A112040MeterType("IncludeIssue04=\"Y\"", ENMeterType.A1140_04_001);
      // Register 545, record 0, entry (1, 2) at 308 + 36 + 24: a 4-byte time, a quality byte and the 7-byte field.
      string lRecord = new string('0', (308 + 36 + 24) * 2) + "5F5E1000" + "01" + "01020304050607" + new string('0', (457 - 380) * 2);

      // Least significant byte first, as the same field of the A1120 historical record.
      Assert.Equal(new byte[] { 7, 6, 5, 4, 3, 2, 1 }, ReadFLAGItem(lMeterType, ENPMUItemType.Cumulative_Total_Character, new[] { 0, 1, 2 }, lRecord));
    }

    [Fact]
    public void VietnamHistoricalSSCSourceReadsAsItsSevenRawBytes()
    {
      // Only Vietnam is switched on, so the standard Alpha types are absent.
      ECCheckedMeterTypeManager lManager = ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(
        EMeterTypeTestSetUp.Family(ENMeterFamily.Alpha, "IncludeStandard=\"N\" IncludeVietnam=\"Y\" IncludeA1700R=\"N\"")));
      // Installed before the types are used.
      FManagerField.SetValue(null, lManager);

      foreach (ENMeterType lType in new[] { ENMeterType.Vietnam36HistoricalVision, ENMeterType.VietnamPlusPlusVision })
      {
        IEMeterType lMeterType = lManager.GetMeterType(lType);
        IEPMUMapping lMapping = lMeterType.GetDataMapping(ENPMUItemType.eA1700SSCSourceHistorical, new[] { 1, 1, 2 }, ENCommsMethod.Flag);
        // Both Vietnam types reverse the seven bytes of this field.
        Assert.Equal(new byte[] { 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01 }, lMapping.ConvertFromMeterData(lMeterType, "01020304050607"));
      }
    }

    [Fact]
    public void DLMSMeterTypeBrowsesTheObjectsAClientMayReach()
    {
      // Builds the browser catalogue for client 1 of server 15 with low-level security and
      // logical-name referencing.
      XmlDocument lTree = new ECTestDLMSMeterType().BuildMeterBrowserObjectTree(15, 1, ENDLMSAuthentication.LowLevelSecurity, CosemMode.LogicalNameNoCipher);

      // Attribute IDs appear as two hex digits, so attribute 5 is matched as '05'.
      XmlNode lAttribute = lTree.SelectSingleNode("/Catalogue/SubGroup/COSEMObject[@InstanceID='0000190000FF']/Attributes/Attribute[@AttributeID='05']");
      Assert.Equal("LN", lTree.DocumentElement.Attributes["Referencing"].Value);
      // The access mode is written as its byte value in two upper-case hex digits.
      Assert.Equal(((byte)ENAttributeAccessMode.ReadAndWrite).ToString("X2"), lAttribute.Attributes["AccessMode"].Value);
    }

    [Fact]
    public void WithoutStartupFileTheMeterTypePlugInRaisesItsConfigurationError()
    {
      Type lManager = EMeterTypeTestSetUp.PlugIn.GetTypes().Single(pType => pType.IsDefined(typeof(ECMeterTypeManagerAttribute), true));
      // The test depends on no Startup.sss sitting beside the test runner.
      Assert.False(File.Exists(Path.Combine(Application.StartupPath, "Startup.sss")));

      // Constructor exceptions reach the caller wrapped in TargetInvocationException, so the
      // message is looked for along the whole inner chain.
      Exception lError = Assert.ThrowsAny<Exception>(() => Activator.CreateInstance(lManager));
      List<Exception> lChain = new List<Exception>();
      for (Exception lItem = lError; lItem != null; lItem = lItem.InnerException)
        lChain.Add(lItem);
      Assert.Contains(lChain, pItem => pItem.Message == "The configuration file Startup.sss could not be loaded.");
      // The innermost exception, the root cause, must be an IOException.
      Assert.IsAssignableFrom<IOException>(lChain.Last());
    }

    [Fact]
    public void SetAndGroupTypesThatSharedACodeAreToldApart()
    {
      // ToString gives the name of an enum value. If two names shared a value it could return the
      // other one, so each name coming back as written shows the values are distinct.
      Assert.Equal(new[] { "DisconnectControlEventFilterAM110RGasMirror", "DisconnectControlEventLogAM110RGasMirror", "HistoricalConsumptionWeeklyPrepayment",
          "HistoricalConsumptionLastCaptureDateImportExportWeeklyGasMirrorPrepayment", "TariffUpdateEventFilterAS300PEC", "ZigBeeSETCControlECWrite", "MRAR", "InstrumentationProfileIntegrationPeriodSSWG" },
        new[] { ENPMUSetType.DisconnectControlEventFilterAM110RGasMirror, ENPMUSetType.DisconnectControlEventLogAM110RGasMirror, ENPMUSetType.HistoricalConsumptionWeeklyPrepayment,
          ENPMUSetType.HistoricalConsumptionLastCaptureDateImportExportWeeklyGasMirrorPrepayment, ENPMUSetType.TariffUpdateEventFilterAS300PEC, ENPMUSetType.ZigBeeSETCControlECWrite,
          ENPMUSetType.MRAR, ENPMUSetType.InstrumentationProfileIntegrationPeriodSSWG }.Select(pType => pType.ToString()));
      // The same check for the group types that carry these two names.
      Assert.Equal(new[] { "DisconnectControlEventFilterAM110RGasMirror", "DisconnectControlEventLogAM110RGasMirror" },
        new[] { ENPMUGroupType.DisconnectControlEventFilterAM110RGasMirror, ENPMUGroupType.DisconnectControlEventLogAM110RGasMirror }.Select(pType => pType.ToString()));
    }
  }
}
