/*
 * Lets scheme code run with fixed test meter types and a test page. ESchemeTestSetUp swaps
 * EGMeterType's private factory and manager for ECTestMeterTypeFactory and ECTestMeterTypeManager
 * through reflection, adds ECTestPagePlugIn in ReadWrite and Read mode, and registers tables, all
 * only once, guarded by FPlugInReady. Open then resets the framework, creates a SQL Server CE
 * database in the given folder and logs on as the administrator. ECTestPage holds one ECTestGroup,
 * whose single text value is stored in the TestSchemeValue table that EDTestGroup describes and is
 * reported by ECTestSet. EDialogAnswers answers modal dialogs from Application.Idle while a test
 * drives the UI on its own thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.Tests.Schemes
{
  /// <summary>
  /// One meter type of one family, as the meter-type plug-in would supply them once the
  /// capabilities check had passed.
  /// </summary>
  internal class ECTestMeterType : ECFLAGMeterType
  {
    public ECTestMeterType() : base(new ECMDA100CFlag()) { }

    /// <summary>
    /// With no compatible sign-ons, no meter sign-on matches this type; IsCompatible accepts only
    /// the MeterSchemeID set type, which is the one ECTestSet reports.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns { get { return new IESignOn[0]; } }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { return pSetType == ENPMUSetType.MeterSchemeID; }
    /// <summary>
    /// Each selection property builds a new empty list on every get.
    /// </summary>
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }
  }

  internal class ECTestMeterTypeFactory : ECMeterTypeFactoryBase { }

  /// <summary>
  /// The meter-type manager the tests install in place of the *.ssmm one: one family with one
  /// meter type; by default the family and meter type above, every scheme type and the report and
  /// export outputs.
  /// </summary>
  internal class ECTestMeterTypeManager : IEMeterTypeManager
  {
    /// <summary>
    /// The same family is the only key of ECTestPage.CompatibleGroups, so the test page is offered
    /// only to schemes of this family.
    /// </summary>
    public static readonly ENMeterFamily FAMILY = ENMeterFamily.A10XCFlag;
    private readonly IEMeterType FMeterType;
    /// <summary>
    /// Holds exactly one family, added in the constructor; GetFamilyForMeterType returns it for any
    /// meter type.
    /// </summary>
    private readonly IEMeterFamilyList FFamilies = EGMeterType.Factory.NewMeterFamilyList();
    private readonly ENOutputFormat[] FFormats;
    private readonly string FPlugInName;

    /// <summary>
    /// By default the family takes five scheme types and four output formats, with the test meter
    /// type as its only type.
    /// </summary>
    public ECTestMeterTypeManager()
      : this(FAMILY, "Test family", new ECTestMeterType(),
        new[] { ENSchemeType.Configuration, ENSchemeType.Write, ENSchemeType.Read, ENSchemeType.Reading, ENSchemeType.ClearBatteryElapsedFlag },
        new[] { ENOutputFormat.Printer, ENOutputFormat.HTML, ENOutputFormat.CSV, ENOutputFormat.ExportFile }, "Test meter types") { }

    /// <summary>
    /// Protected so a subclass can supply another family, meter type, scheme types or formats.
    /// </summary>
    protected ECTestMeterTypeManager(ENMeterFamily pFamily, string pFamilyName, IEMeterType pMeterType, ENSchemeType[] pSchemeTypes, ENOutputFormat[] pFormats, string pPlugInName)
    {
      FMeterType = pMeterType;
      FFormats = pFormats;
      FPlugInName = pPlugInName;
      // The family gets the same format array that the output-format queries below return.
      FFamilies.Add(EGMeterType.Factory.NewMeterFamily(pFamily, pFamilyName, pSchemeTypes, FFormats, ""));
    }

    public IEMeterType MeterType { get { return FMeterType; } }

    /// <summary>
    /// The manager's families and types are fixed at construction; every Add method throws.
    /// </summary>
    public void AddGroupSet(IEMeterGroupSet pItem) { throw new NotSupportedException(); }
    public void AddMeterFamily(IEMeterFamily pFamily) { throw new NotSupportedException(); }
    public void AddSupportFor(IEMeterType pMeterType) { throw new NotSupportedException(); }
    /// <summary>
    /// Both compatibility methods return the list they are given, unchanged.
    /// </summary>
    public IEMeterTypeList AlterCompatibility(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly) { return pMeterTypes; }
    public IEMeterTypeList AlterCompatibilityWhenOpeningSchemeFirst(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly) { return pMeterTypes; }
    /// <summary>
    /// Returns true for any scheme type, whatever scheme types the family was given.
    /// </summary>
    public bool AnyFamilySupports(ENSchemeType pSchemeType) { return true; }
    public List<IESelection<byte>> DLMSDaySelections { get { throw new NotSupportedException(); } }
    public List<IESelection<byte>> DLMSWeekSelections { get { throw new NotSupportedException(); } }
    public List<IESelection<byte>> DLMSMonthSelections { get { throw new NotSupportedException(); } }
    public IEDLMSAssociationList GetApplicableDLMSAssociations(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods, ENConnectionType pConnectionType) { throw new NotSupportedException(); }
    public List<IESelection<ENChirpsMode>> GetChirpsModeSelections() { throw new NotSupportedException(); }
    /// <summary>
    /// Ignores the database and the family and gives the held meter type's enum as the only
    /// default.
    /// </summary>
    public ENMeterType[] GetDefaults(IEDBConnection pDB, ENMeterFamily pFamily) { return new[] { FMeterType.MeterType }; }
    public string GetDefaultModelCode(ENMeterFamily pFamily) { return ""; }
    public IEMeterFamily GetFamilyForMeterType(IEMeterType pMeterType) { return FFamilies[0]; }
    /// <summary>
    /// Returns the held meter type only for its own enum value, otherwise null.
    /// </summary>
    public IEMeterType GetMeterType(ENMeterType pType) { return pType == FMeterType.MeterType ? FMeterType : null; }
    public List<IESelection<IEMeterType>> GetMeterTypeSelections() { throw new NotSupportedException(); }
    /// <summary>
    /// The minimum password level is 1 for any data items and methods.
    /// </summary>
    public int GetMinimumFLAGPasswordLevel(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods) { return 1; }
    /// <summary>
    /// Both format queries return a new list copied from FFormats, so a caller changing its list
    /// leaves the manager's formats as they are.
    /// </summary>
    public List<ENOutputFormat> GetOutputFormatsForMeter(ENMeterType pMeterType) { return FFormats.ToList(); }
    public List<ENOutputFormat> GetOutputFormatsForScheme(ENSchemeType pSchemeType, ENMeterFamily pMeterFamily) { return FFormats.ToList(); }
    public string GetOutputFormatName(ENOutputFormat pOutputFormat) { return pOutputFormat.ToString(); }
    public Keys GetOutputFormatShortcutKeys(ENOutputFormat pOutputFormat) { return Keys.None; }
    public IEMeterFamilyList MeterFamilies { get { return FFamilies; } }

    /// <summary>
    /// Ignores the family and has the held meter type set compatibility for every set of every
    /// group on the page.
    /// </summary>
    public void RegisterCompatibleMeterTypes(IEPage pPage, ENSchemeType pSchemeType, ENMeterFamily pFamily)
    {
      foreach (IEPMUGroup lGroup in pPage.Groups)
        foreach (IEPMUSet lSet in lGroup.Sets)
          FMeterType.SetDataSetCompatibility(lSet, pSchemeType);
    }

    public string PlugInName { get { return FPlugInName; } }
    public string SimpleChecksumCode { get { return ""; } }
    public List<ENLockableFeature> UnlockedFeatures { get { return new List<ENLockableFeature>(); } }
    public ulong BuildMask<ETMaskType>(IEnumerable<ETMaskType> pFlags) { throw new NotSupportedException(); }
    /// <summary>
    /// Returns an empty list for any mask, although BuildMask throws.
    /// </summary>
    public List<ETMaskType> GetFlagsFromMask<ETMaskType>(ulong pMask) { return new List<ETMaskType>(); }
    /// <summary>
    /// Returns null for any product code; it is virtual so a subclass can give a meter type here.
    /// </summary>
    public virtual IEFLAGMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber) { return null; }
    public bool CanLoadReading(IEMeterType pMeterType) { return true; }
  }

  /// <summary>
  /// The table of the test page's one group: a text value.
  /// </summary>
  internal class EDTestGroup : EDGroupBase
  {
    /// <summary>
    /// The table name is shared by this definition, ECTestGroup's base call and ECTestPage's
    /// delete.
    /// </summary>
    internal const string TABLE_NAME = "TestSchemeValue";
    internal const string VALUE = "Value";

    /// <summary>
    /// Defines the table with one Varchar column of length 40 named Value.
    /// </summary>
    public EDTestGroup() : base(TABLE_NAME, 1, ENDBTableState.Created, EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE, ENDBDataType.Varchar, 40, false, false)) { }
  }

  public class ECTestGroup : ECPMUGroup
  {
    /// <summary>
    /// Assigned in InitialiseDataItems rather than in the constructor, so Value reads null until
    /// that has run.
    /// </summary>
    private IEPMUItem<string> FValue;

    public ECTestGroup(IEDBConnection pDB, IEPage pPage) : base(pDB, EDTestGroup.TABLE_NAME, pPage)
    {
      // The set's own InitialiseDataItems adds Group.Value, the same item instance, so the set and
      // the group share one value.
      Sets.Add(new ECTestSet(this));
    }

    protected override void InitialiseDataItems()
    {
      FValue = EGScheme.Factory.NewDataItem(ENPMUItemType.MeterSchemeID, "");
      DataItems.Add(FValue);
    }

    /// <summary>
    /// Loading uses "" when the record has no Value; writing stores the item's current value.
    /// </summary>
    protected override void DoReadDataRecord(IEDBResult pRecord) { FValue.Load(Mapping.GetValue(pRecord, EDTestGroup.VALUE, "")); }
    protected override void DoWriteDataRecord(IEDBResult pRecord) { Mapping.SetValue(pRecord, EDTestGroup.VALUE, FValue.Value); }

    public IEPMUItem<string> Value { get { return FValue; } }
  }

  public class ECTestSet : ECPMUSet<ECTestGroup>
  {
    public ECTestSet(ECTestGroup pGroup) : base(pGroup) { }

    /// <summary>
    /// MeterSchemeID is the only set type ECTestMeterType accepts in IsCompatible.
    /// </summary>
    protected override ENPMUSetType GetSetType() { return ENPMUSetType.MeterSchemeID; }
    protected override void InitialiseDataItems() { DataItems.Add(Group.Value); }

    /// <summary>
    /// The report gets one settings table with a single "Test value" row.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
      pReport.AddSubItem(lTable);
      lTable.AddRow("Test value", Group.Value.Value);
    }
  }

  /// <summary>
  /// A scheme page with one group, offered to the schemes of the test family that take its mode.
  /// </summary>
  internal class ECTestPage : ECPage
  {
    private readonly ENPageMode FPageMode;

    public ECTestPage(IEDBConnection pDB, IEPagePlugIn pPlugIn, ENPageMode pPageMode) : base(pDB, pPlugIn) { FPageMode = pPageMode; }

    /// <summary>
    /// Deletes the page's rows from the test table; the page id is an int, so the built filter is a
    /// plain number.
    /// </summary>
    protected override void DoDeletePage(int pPageID) { DB.Delete(EDTestGroup.TABLE_NAME, "PageID = " + pPageID); }
    protected override void PopulateEditor() { }
    /// <summary>
    /// Ignores the requested group types and adds one ECTestGroup; Group below depends on it being
    /// at index 0.
    /// </summary>
    public override void InitGroups(List<ENPMUGroupType> pGroupTypes) { Groups.Add(new ECTestGroup(DB, this)); }
    /// <summary>
    /// The page never has an editor, so lists that keep only pages with an editor leave it out.
    /// </summary>
    public override void InitEditor(ENMeterFamily pFamily, Control pParent) { Editor = null; }
    public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
    {
      // A new dictionary on every get, with only the test family and the MeterSchemeID group type.
      get { return new Dictionary<ENMeterFamily, ENPMUGroupType[]> { { ECTestMeterTypeManager.FAMILY, new[] { ENPMUGroupType.MeterSchemeID } } }; }
    }
    public override ENPageCategory Category { get { return ENPageCategory.SchemePage; } }
    public override int ListPosition { get { return 1; } }
    public override ENPageMode PageMode { get { return FPageMode; } }
    public override uint SchemeManagerVersion { get { return 51; } }

    public ECTestGroup Group { get { return (ECTestGroup)Groups[0]; } }
  }

  /// <summary>
  /// The test page for configuration and write schemes (ReadWrite) or for read schemes (Read).
  /// </summary>
  internal class ECTestPagePlugIn : IEPagePlugIn
  {
    /// <summary>
    /// ReadWrite serves configuration and write schemes, Read serves read schemes; the mode picks
    /// the page type and whether the table is registered.
    /// </summary>
    private readonly ENPageMode FPageMode;

    public ECTestPagePlugIn(ENPageMode pPageMode) { FPageMode = pPageMode; }

    public IEPage GetPage(IEDBConnection pDB) { return new ECTestPage(pDB, this, FPageMode); }
    /// <summary>
    /// Only the ReadWrite instance registers the table, so adding both modes registers it once.
    /// </summary>
    public void RegisterDBTables() { if (FPageMode == ENPageMode.ReadWrite) EGDatabase.RegisterDBTable(new EDTestGroup()); }
    public void SetupSecurityItems(IESchemePlugIn pPlugIn) { }
    public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired) { }
    /// <summary>
    /// ReadWrite gives the Sample page type and Read gives Test; both plug-ins share the name "Test
    /// Page".
    /// </summary>
    public ENPageType PageType { get { return FPageMode == ENPageMode.ReadWrite ? ENPageType.Sample : ENPageType.Test; } }
    public int RequiredOldStyleSchemaVersion { get { return 0; } }
    public string Name { get { return "Test Page"; } }
  }

  /// <summary>
  /// Opens a new database the way the program's start does, with the scheme manager plug-in
  /// (SchemeManager.ssmg from the build folder), the test meter types and the test page.
  /// </summary>
  internal static class ESchemeTestSetUp
  {
    public const string ADMIN = "Administrator";
    public const string ADMIN_PASSWORD = "<ADMIN_PASSWORD>";
    /// <summary>
    /// Static, so the plug-in set-up below runs once for all tests that share this domain.
    /// </summary>
    private static bool FPlugInReady;

    public static IEPMUPlugIn PlugIn { get; private set; }

    private static void InitPlugIn()
    {
      if (FPlugInReady)
        return;
      // Both private static fields are replaced before anything reads EGMeterType.Manager; if a
      // field name does not exist, GetField returns null and SetValue throws.
      typeof(EGMeterType).GetField("FFactory", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new ECTestMeterTypeFactory());
      typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new ECTestMeterTypeManager());
      // The program finds the plug-in beside itself; the test runner's folder has none, so it is
      // loaded from the tests' build folder.
      PlugIn = EGPMU.Manager.GetSetOfPlugIns().FirstOrDefault(pPlugIn => pPlugIn.PlugInType == ENPlugInType.SchemeManager);
      // Records whether the plug-in was found by the manager, which decides both whether it is
      // loaded from the build folder and whether its tables are registered below.
      bool lFoundBesideProgram = PlugIn != null;
      if (!lFoundBesideProgram)
      {
        Assembly lAssembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(ESchemeTestSetUp).Assembly.Location), "SchemeManager.ssmg"));
        // Single requires exactly one type in the assembly to carry ECPMUPlugInAttribute.
        PlugIn = (IEPMUPlugIn)Activator.CreateInstance(lAssembly.GetTypes().Single(pType => pType.IsDefined(typeof(ECPMUPlugInAttribute), true)));
      }
      EGScheme.Manager.PagePlugIns.Add(new ECTestPagePlugIn(ENPageMode.ReadWrite));
      EGScheme.Manager.PagePlugIns.Add(new ECTestPagePlugIn(ENPageMode.Read));
      // The framework's tables are registered before the loaded plug-in's own tables.
      EGPMU.RegisterDBTables();
      if (!lFoundBesideProgram)
        PlugIn.RegisterDBTables();
      // Each export database is registered at the given file, with that file's folder as its
      // folder; the handler is attached only once because of the FPlugInReady guard.
      EGPMU.Manager.OnRegisterExportDatabase += pFileName =>
        EGFwkSQLServerCE.RegisterDBManager(EGDatabase.EXPORT_DB_ID, EGDatabase.EXPORT_DB, pFileName, true, Path.GetDirectoryName(pFileName), EGDatabase.DBTables, true, null);
      FPlugInReady = true;
    }

    /// <summary>
    /// A fresh database in pFolder, logged on as the administrator, with the scheme tree loaded
    /// (unless pLoadTree is false: the program's start leaves that to the window's Load).
    /// </summary>
    public static IEDBConnection Open(string pFolder, bool pLoadTree = true)
    {
      InitPlugIn();
      // The framework is reset on each Open, after the one-time plug-in set-up, before the new
      // main database is registered.
      EGFwk.Reset();
      // Creates SMARTset.sdf in pFolder with a new security manager; the same connection then also
      // serves as the security database.
      EGDatabase.MainDB = EGFwkSQLServerCE.RegisterDBManager(EGDatabase.MAIN_DB_ID, EGDatabase.MAIN_DB, Path.Combine(pFolder, "SMARTset.sdf"), true, pFolder,
        EGDatabase.DBTables, true, new ECSecurityManager()).CreateConnection();
      EGDatabase.SecurityDB = EGDatabase.MainDB;
      // The logon comes before the tree is loaded.
      EGFwk.SecurityManager.Logon(ADMIN, ADMIN_PASSWORD);
      if (pLoadTree)
        EGScheme.Manager.InitialiseTreeItems(EGDatabase.MainDB);
      return EGDatabase.MainDB;
    }

    /// <summary>
    /// A new write scheme for the test meter type, its page value set, saved in pParent.
    /// </summary>
    public static IESchemeTreeItem NewWriteScheme(IEDBConnection pDB, IESchemeTreeItem pParent, string pName, string pValue)
    {
      // The test manager's defaults give the single test meter type for the test family.
      IEWriteScheme lScheme = EGScheme.Factory.NewWriteScheme(pDB, EGMeterType.Manager.GetDefaults(pDB, ECTestMeterTypeManager.FAMILY), ECTestMeterTypeManager.FAMILY, null);
      lScheme.SetName(pName, true);
      TestPage(lScheme).Group.Value.Value = pValue;
      // The value is set and the page included before the scheme is saved under pParent.
      TestPage(lScheme).IsIncluded = true;
      return lScheme.Save(pParent, null);
    }

    public static ECTestPage TestPage(IESchemeBase pScheme)
    {
      // Single throws unless the scheme has exactly one ECTestPage.
      return pScheme.Pages.Select(pSchemePage => pSchemePage.Page).OfType<ECTestPage>().Single();
    }

    public static IEWriteScheme LoadWriteScheme(IEDBConnection pDB, IESchemeTreeItem pItem)
    {
      // Loads the write scheme again from the database by the tree item's scheme id.
      return EGScheme.Factory.NewWriteScheme(pDB, pItem.SchemeID, null);
    }
  }
}

namespace TELLERA.Tests.Schemes
{
  /// <summary>
  /// Answers the dialogs a scheme job opens, while the job runs on the test thread: the input box
  /// gets pAnswer, Mono's file dialog gets pFileName, scheme, page and meter pickers take
  /// everything, and message boxes are answered with their first button, their text kept in Messages.
  /// </summary>
  internal sealed class EDialogAnswers : IDisposable
  {
    private readonly string FAnswer;
    private readonly string FFileName;
    /// <summary>
    /// Filled from the Idle handler with the text of each message box answered.
    /// </summary>
    public readonly List<string> Messages = new List<string>();

    /// <summary>
    /// The messages other than the framework's note that the test runner embeds no App.ico.
    /// </summary>
    public IEnumerable<string> Errors { get { return Messages.Where(pText => !pText.Contains("App.ico")); } }

    /// <summary>
    /// Subscribes to Application.Idle, so dialogs are answered only while a message loop idles,
    /// such as inside a modal dialog's own loop; create it in a using block so Dispose
    /// unsubscribes.
    /// </summary>
    public EDialogAnswers(string pAnswer = null, string pFileName = null)
    {
      FAnswer = pAnswer;
      FFileName = pFileName;
      Application.Idle += Application_Idle;
    }

    public void Dispose()
    {
      Application.Idle -= Application_Idle;
    }

    /// <summary>
    /// Yields the controls depth first, each parent before its children, so First picks the
    /// earliest control in that order.
    /// </summary>
    private static IEnumerable<Control> AllControls(Control pParent)
    {
      foreach (Control lControl in pParent.Controls)
      {
        yield return lControl;
        foreach (Control lChild in AllControls(lControl))
          yield return lChild;
      }
    }

    private void Application_Idle(object sender, EventArgs e)
    {
      // ToList takes a snapshot because clicking buttons and setting DialogResult close forms and
      // change OpenForms during the loop.
      foreach (Form lForm in Application.OpenForms.Cast<Form>().Where(pForm => pForm.Modal).ToList())
      {
        if (lForm.GetType().Name == "MessageBoxForm")
        {
          // Reads the private msgbox_text field of the message box form, then clicks the first
          // button found depth first.
          Messages.Add((string)lForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lForm));
          AllControls(lForm).OfType<Button>().First().PerformClick();
        }
        else if (lForm is IUInputBox && FAnswer != null)
        {
          ((IUInputBox)lForm).Answer = FAnswer;
          // Setting DialogResult on a modal form closes it with that result.
          lForm.DialogResult = DialogResult.OK;
        }
        else if (lForm is IUSelectSchemes || lForm is IUSelectReportPages || lForm is IUSelectMeters)
        {
          // Checks every item in every checked list on the picker before confirming it.
          foreach (CheckedListBox lList in AllControls(lForm).OfType<CheckedListBox>())
            for (int i = 0; i < lList.Items.Count; i++)
              lList.SetItemChecked(i, true);
          lForm.DialogResult = DialogResult.OK;
        }
        else if (FFileName != null && lForm.GetType().Assembly == typeof(Form).Assembly)
        {
          // The name box is the first control whose type is exactly ComboBox, not a subclass, with
          // DropDown style; the button is the one reading Save or Open once '&' is removed.
          ComboBox lName = AllControls(lForm).OfType<ComboBox>().FirstOrDefault(pBox => pBox.DropDownStyle == ComboBoxStyle.DropDown && pBox.GetType() == typeof(ComboBox));
          Button lButton = AllControls(lForm).OfType<Button>().FirstOrDefault(pButton => pButton.Text.Replace("&", "") == "Save" || pButton.Text.Replace("&", "") == "Open");
          // If either control is missing, the dialog is left open and the next idle tries again.
          if (lName != null && lButton != null)
          {
            lName.Text = FFileName;
            lButton.PerformClick();
          }
        }
      }
    }
  }
}
