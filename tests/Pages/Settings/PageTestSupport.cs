using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.MeterTypes;
using TELLERA.Tests.Schemes;
using TELLERA.Tests.Start;

namespace TELLERA.Tests.Pages.Settings
{
  /// <summary>
  /// The scheme pages of the settings plug-ins, in a database opened as the program opens it:
  /// the scheme manager plug-in, the page plug-ins loaded from their .sspg files the way the
  /// scheme manager loads them, the meter types of the device libraries as the meter-type
  /// plug-in sets them up once its capabilities check has passed, and an engineer (a power user)
  /// logged on.
  /// </summary>
  internal static class EPageTestSetUp
  {
    public const string ENGINEER = "Engineer";
    private const string ENGINEER_PASSWORD = "engineer1";
    private static readonly FieldInfo FFactoryField = typeof(EGMeterType).GetField("FFactory", BindingFlags.NonPublic | BindingFlags.Static);
    private static readonly FieldInfo FManagerField = typeof(EGMeterType).GetField("FManager", BindingFlags.NonPublic | BindingFlags.Static);
    private static readonly Dictionary<string, IEPagePlugIn> FPlugIns = new Dictionary<string, IEPagePlugIn>();
    private static List<IEPagePlugIn> FOtherPlugIns;
    private static object FFactoryBefore;
    private static object FManagerBefore;

    private static string BuildFolder { get { return Path.GetDirectoryName(typeof(EPageTestSetUp).Assembly.Location); } }

    /// <summary>
    /// The page plug-in of pName.sspg: its concrete [ECPagePlugIn] class, created once (its tables
    /// registered) and among the scheme manager's page plug-ins.
    /// </summary>
    public static IEPagePlugIn PlugIn(string pName)
    {
      IEPagePlugIn lPlugIn;
      if (!FPlugIns.TryGetValue(pName, out lPlugIn))
      {
        Assembly lAssembly = Assembly.LoadFile(Path.Combine(BuildFolder, pName + ".sspg"));
        lPlugIn = (IEPagePlugIn)Activator.CreateInstance(lAssembly.GetTypes().Single(pType => !pType.IsAbstract && pType.IsDefined(typeof(ECPagePlugInAttribute), true)));
        EGDatabase.MainDB = null;
        lPlugIn.RegisterDBTables();
        FPlugIns[pName] = lPlugIn;
      }
      if (!EGScheme.Manager.PagePlugIns.Contains(lPlugIn))
        EGScheme.Manager.PagePlugIns.Add(lPlugIn);
      return lPlugIn;
    }

    /// <summary>
    /// A new database in pFolder with the pages of pPlugIns, the meter families of pManager.
    /// </summary>
    public static IEDBConnection Open(string pFolder, IEMeterTypeManager pManager, params string[] pPlugIns)
    {
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        IEDBConnection lDB = DoOpen(pFolder, pManager, pPlugIns);
        Fail(lAnswers);
        return lDB;
      }
    }

    /// <summary>
    /// A message the program showed (other than the runner's missing App.ico) fails the test.
    /// </summary>
    public static void Fail(EDialogAnswers pAnswers)
    {
      if (pAnswers.Errors.Any())
        throw new InvalidOperationException(string.Join("\n", pAnswers.Errors));
    }

    private static IEDBConnection DoOpen(string pFolder, IEMeterTypeManager pManager, string[] pPlugIns)
    {
      if (ESchemeTestSetUp.PlugIn == null)
        ESchemeTestSetUp.Open(Directory.CreateDirectory(Path.Combine(pFolder, "first")).FullName);
      // The scheme manager's page plug-ins are the test's pages only (the ones other tests put
      // there come back at Close), so that no other page's checks enter the test's schemes.
      if (FOtherPlugIns == null)
        FOtherPlugIns = EGScheme.Manager.PagePlugIns.ToList();
      EGScheme.Manager.PagePlugIns.Clear();
      foreach (string lName in pPlugIns)
        PlugIn(lName);
      if (!EGPMU.Manager.GetSetOfPlugIns().Contains(ESchemeTestSetUp.PlugIn))
        EGPMU.Manager.GetSetOfPlugIns().Add(ESchemeTestSetUp.PlugIn);
      if (FFactoryBefore == null)
      {
        FFactoryBefore = FFactoryField.GetValue(null);
        FManagerBefore = FManagerField.GetValue(null);
      }
      FManagerField.SetValue(null, pManager);

      EGFwk.Reset();
      EGDatabase.MainDB = EGFwkSQLServerCE.RegisterDBManager(EGDatabase.MAIN_DB_ID, EGDatabase.MAIN_DB, Path.Combine(pFolder, "SMARTset.sdf"), true, pFolder,
        EGDatabase.DBTables, true, new ECTestSecurityManager()).CreateConnection();
      EGDatabase.SecurityDB = EGDatabase.MainDB;
      AddEngineer();
      EGFwk.SecurityManager.Logon(ENGINEER, ENGINEER_PASSWORD);
      EGScheme.Manager.InitialiseTreeItems(EGDatabase.MainDB);
      return EGDatabase.MainDB;
    }

    /// <summary>
    /// The administrator adds a user with the power user role, who works with the schemes.
    /// </summary>
    private static void AddEngineer()
    {
      ECTestSecurityManager lManager = (ECTestSecurityManager)EGFwk.SecurityManager;
      lManager.Logon(ESchemeTestSetUp.ADMIN, ESchemeTestSetUp.ADMIN_PASSWORD);
      List<IESecurityUser> lUsers = lManager.CopyOfUsers;
      IESecurityUser lUser = EGFwk.InternalFactory.NewSecurityUser(lManager.Connection, lUsers.Max(pUser => pUser.ID) + 1);
      lUser.Name = ENGINEER;
      lUser.Description = ENGINEER;
      lUser.Password = EGFwk.MidafenEncrypt(ENGINEER_PASSWORD);
      lUser.AddRoles(lManager.CopyOfRoles.Where(pRole => pRole.Name == "Power User").ToList());
      lUsers.Add(lUser);
      lManager.UpdateUsers(lUsers);
    }

    public static void Close()
    {
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      EGFwk.Reset();
      if (FOtherPlugIns != null)
      {
        EGScheme.Manager.PagePlugIns.Clear();
        EGScheme.Manager.PagePlugIns.AddRange(FOtherPlugIns);
        FOtherPlugIns = null;
      }
      if (FFactoryBefore != null)
      {
        FFactoryField.SetValue(null, FFactoryBefore);
        FManagerField.SetValue(null, FManagerBefore);
        FFactoryBefore = FManagerBefore = null;
      }
    }

    /// <summary>
    /// The meter-type plug-in's manager for pFamilies, as it is once the capabilities check has
    /// passed; the plug-in's factory is installed with it.
    /// </summary>
    public static IEMeterTypeManager DeviceLibraries(params string[] pFamilies)
    {
      MeterTypeFactory();
      return ECCheckedMeterTypeManager.Create(EMeterTypeTestSetUp.Capabilities(pFamilies));
    }

    /// <summary>
    /// The meter-type plug-in's factory installed (until Close), for a test's own meter types.
    /// </summary>
    public static void MeterTypeFactory()
    {
      if (FFactoryBefore == null)
      {
        FFactoryBefore = FFactoryField.GetValue(null);
        FManagerBefore = FManagerField.GetValue(null);
      }
      Type lFactory = EMeterTypeTestSetUp.PlugIn.GetTypes().Single(pType => pType.IsDefined(typeof(ECMeterTypeFactoryAttribute), true));
      FFactoryField.SetValue(null, Activator.CreateInstance(lFactory));
    }

    public static string AMI { get { return EMeterTypeTestSetUp.Family(ENMeterFamily.AMI); } }
    public static string A1700 { get { return EMeterTypeTestSetUp.Family(ENMeterFamily.Alpha, "IncludeStandard=\"Y\" IncludeVietnam=\"N\" IncludeA1700R=\"Y\""); } }
    public static string A1120 { get { return EMeterTypeTestSetUp.Family(ENMeterFamily.A112040, "IncludeIssue01=\"Y\" IncludeIssue03=\"Y\""); } }

    /// <summary>
    /// A new configuration scheme of pFamily in the scheme editor, as the scheme manager opens one,
    /// for pMeterTypes (by default the family's default meter types).
    /// </summary>
    public static IUSchemeEditor NewConfigScheme(IEDBConnection pDB, ENMeterFamily pFamily, string pName, params ENMeterType[] pMeterTypes)
    {
      IUSchemeEditor lEditor = EGScheme.Factory.NewUISchemeEditor(null, null, false);
      ENMeterType[] lMeterTypes = pMeterTypes.Length > 0 ? pMeterTypes : EGMeterType.Manager.GetDefaults(pDB, pFamily);
      IEConfigScheme lScheme = EGScheme.Factory.NewConfigScheme(pDB, lMeterTypes, EGMeterType.Manager.GetDefaultModelCode(pFamily), pFamily, lEditor.EditorParent);
      lScheme.SetName(pName, true);
      lEditor.Scheme = lScheme;
      return Show(lEditor);
    }

    /// <summary>
    /// A saved configuration scheme opened again in the scheme editor.
    /// </summary>
    public static IUSchemeEditor OpenConfigScheme(IEDBConnection pDB, IESchemeTreeItem pItem)
    {
      IUSchemeEditor lEditor = EGScheme.Factory.NewUISchemeEditor(null, pItem, false);
      lEditor.Scheme = EGScheme.Factory.NewConfigScheme(pDB, pItem.SchemeID, EGMeterType.Manager.GetDefaultModelCode(pItem.MeterFamilyType), lEditor.EditorParent);
      return Show(lEditor);
    }

    /// <summary>
    /// The scheme editor's window on screen, as the scheme manager shows it once the scheme is in
    /// it (not modal here, so that the test goes on).
    /// </summary>
    public static IUSchemeEditor Show(IUSchemeEditor pEditor)
    {
      ((Form)pEditor).Show();
      Application.DoEvents();
      return pEditor;
    }

    /// <summary>
    /// The editor of pPage's scheme editor selected in the page list, as the user selects it.
    /// </summary>
    public static Control Select(IUSchemeEditor pEditor, ENPageType pType)
    {
      IEPage lPage = Page(pEditor, pType);
      ListBox lList = ((Control)pEditor).Controls.OfType<ListBox>().Single();
      lList.SelectedIndex = lList.Items.Cast<object>().ToList().FindIndex(pItem => pItem.ToString().TrimEnd('*') == lPage.DisplayName.TrimEnd('*'));
      Application.DoEvents();
      return (Control)lPage.Editor;
    }

    public static IESchemeTreeItem SchemeFolder
    {
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    public static IESchemeTreeItem Save(IUSchemeEditor pEditor)
    {
      return pEditor.Scheme.Save(SchemeFolder, null);
    }

    /// <summary>
    /// The page names the scheme editor lists.
    /// </summary>
    public static List<string> PageList(IUSchemeEditor pEditor)
    {
      return ((Control)pEditor).Controls.OfType<ListBox>().Single().Items.Cast<object>().Select(pItem => pItem.ToString().TrimEnd('*')).ToList();
    }

    public static ETPage Page<ETPage>(IUSchemeEditor pEditor) where ETPage : class, IEPage
    {
      return pEditor.Scheme.Pages.Select(pSchemePage => pSchemePage.Page).OfType<ETPage>().Single();
    }

    public static IEPage Page(IUSchemeEditor pEditor, ENPageType pType)
    {
      return pEditor.Scheme.Pages.Select(pSchemePage => pSchemePage.Page).Single(pPage => pPage.PageType == pType);
    }

    public static ETControl Control<ETControl>(Control pParent, string pName) where ETControl : Control
    {
      return AllControls(pParent).OfType<ETControl>().Single(pControl => pControl.Name == pName);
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

    /// <summary>
    /// The scheme's report as the scheme manager writes it to an HTML file.
    /// </summary>
    public static string Report(IESchemeBase pScheme, string pFolder)
    {
      string lFile = Path.Combine(pFolder, "report.html");
      // A file already there would bring the save dialog's overwrite question.
      File.Delete(lFile);
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: lFile))
        pScheme.SendTo(ENOutputFormat.HTML);
      return File.ReadAllText(lFile);
    }

    /// <summary>
    /// Types text into an editor's text box and leaves it, as the user does: the box's checks
    /// run, and the value reaches the page only if they pass.
    /// </summary>
    public static bool Type(Control pBox, string pText)
    {
      pBox.Text = pText;
      return Leave(pBox);
    }

    /// <summary>
    /// Clicks a button of an editor that is not on screen (PerformClick needs a shown button).
    /// </summary>
    public static void Click(Control pButton)
    {
      typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pButton, new object[] { EventArgs.Empty });
    }

    public static bool Leave(Control pControl)
    {
      System.ComponentModel.CancelEventArgs lArgs = new System.ComponentModel.CancelEventArgs();
      typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { lArgs });
      if (!lArgs.Cancel)
        typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { EventArgs.Empty });
      return !lArgs.Cancel;
    }
  }
}
