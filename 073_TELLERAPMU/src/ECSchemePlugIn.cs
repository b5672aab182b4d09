/*
 * Hosts the scheme manager as a framework plug-in. It registers the scheme, audit-trail and page
 * plug-in database tables, builds the manager window on demand, and re-raises that window's
 * scheme-opened, scheme-closed and closed notifications as its own events. Security-item
 * registration is forwarded to the security manager, and some overloads first check that a given
 * meter family is installed. Private helpers read the active scheme schema number and the active
 * schema number for each page type. The page helper creates the page schema table or row when it
 * is missing, and commits or rolls back only a transaction it started itself.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  [ECPMUPlugIn]
  public partial class ECSchemePlugIn : IEPMUPlugIn, IESchemePlugIn
  {
    #region Members

    #region Manager UI

    /// <summary>
    /// Holds the cached manager window. It stays null until Editor is first read and goes back to
    /// null when that window closes.
    /// </summary>
    private IUSchemeManager FSchemeManagerUI;

    #endregion

    #region Security Manager

    private IEPMUSecurityManager FSecurityManager;

    #endregion

    #region Page schema versions

    private int FSchemaVersion;
    private int[] FPageSchemaNumbers;
    private int FPage3002SchemaNumber;
    private int FPage3004SchemaNumber;
    private int FPage4008SchemaNumber;
    private int FPage7003SchemaNumber;

    #endregion

    /// <summary>
    /// Pages whose tables are upgraded by the page-group upgrades (3002, 3004, 4008, 7003) rather
    /// than by their own plug-in.
    /// </summary>
    private readonly ENPageType[] FIgnorePages = new ENPageType[]
    {
      ENPageType.DailyBillings, ENPageType.DailyBillingRalmevel, ENPageType.DailyBillingAS300UK, ENPageType.DailyBillingFinancialAS300P,
      ENPageType.EnergyConsumption, ENPageType.HistoricalConsumptionSSWG,
      ENPageType.BlockThresholds, ENPageType.BlockThresholdsSSWG,
      ENPageType.DailyLoadProfile3, ENPageType.LoadProfile1SSWG
    };

    /// <summary>
    /// Parameters hands out this same instance on every read, so changes made by callers persist on
    /// the plug-in.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<string, object> FParameters = new System.Collections.Generic.Dictionary<string, object>();

    #endregion

    #region Constants

    private const int DB_VERSION_REQUIRED = 36;

    /// <summary>
    /// The SELECT statements in GetSchemaNumber and GetPageSchemaNumber spell these table and
    /// column names out literally, so changing a constant here does not change those queries.
    /// </summary>
    private const string SCHEMA_TABLE_NAME = "SchemeSchemaNumber";
    private const string SCHEMA_VERSION_COLUMN = "SchemaNumber";

    private const string PAGE_SCHEMA_TABLE_NAME = "PageSchemaNumber";
    private const string PAGE_SCHEMA_PAGE_TYPE_COLUMN = "PageTypeID";
    private const string PAGE_SCHEMA_VERSION_COLUMN = "SchemaNumber";

    private const int PAGE_3002_DB_VERSION_REQUIRED = 6;
    private const int PAGE_3004_DB_VERSION_REQUIRED = 10;
    private const int PAGE_4008_DB_VERSION_REQUIRED = 7;
    private const int PAGE_7003_DB_VERSION_REQUIRED = 4;

    #endregion

    #region Events

    /// <summary>
    /// These are raised only by the handlers below, which relay the manager window's own
    /// notifications.
    /// </summary>
    public event SchemeOpenedHandler     SchemeOpened;
    public event SchemeClosedHandler     SchemeClosed;
    public event System.EventHandler     OnEditorClosed;

    #endregion

    #region Public Methods

    #region IEPlugIn methods

    public void RegisterDBTables()
    {
      // Scheme-level and audit-trail tables are registered before the loop that registers each
      // page plug-in's tables.
      EGDatabase.RegisterDBTable(new EDScheme());
      EGDatabase.RegisterDBTable(new EDSchemePage());
      EGDatabase.RegisterDBTable(new EDSchemeMeter());
      EGDatabase.RegisterDBTable(new EDSchemeTreeItem());
      EGDatabase.RegisterDBTable(new EDAuditTrail());
      EGDatabase.RegisterDBTable(new EDAuditTrailScheme());
      EGDatabase.RegisterDBTable(new EDAuditTrailTransaction());

      // An EXException from one page plug-in ends the loop, so later plug-ins' tables are not
      // registered. It is rewrapped as a plain Exception naming the plug-in and page type, with
      // the original as the inner exception. Other exception types propagate unchanged.
      foreach (IEPagePlugIn pagePlugIn in EGScheme.Manager.PagePlugIns)
        try
        {
          pagePlugIn.RegisterDBTables();
        }
        catch (EXException ex)
        {
          throw new System.Exception(string.Format(ELSchemeManager.PageTableRegistrationError, pagePlugIn.Name, pagePlugIn.PageType.ToString(), ex.Message), ex);
        }
    }

    #region IEPMUPlugIn members

    /// <summary>
    /// The map of version 2 scheme IDs to new ones is rebuilt here; the scheme import fills it.
    /// </summary>
    public void ImportFromV2(IEDBConnection pDB, System.Xml.XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
    {
      // This is assigned before the manager's import runs, so that import starts from an empty
      // map.
      EGScheme.V2Import = new System.Collections.Generic.Dictionary<int, int>();
      EGScheme.Manager.ImportFromV2(pDB, pDocument, pCallback, pImportLocation);
    }

    public bool InitialiseFromMeter(IEMeter pMeter)
    {
      // Accepts any meter without inspecting it.
      return true;
    }

    public bool IsCompatible(ENMeterType pMeterType)
    {
      // Every meter type is reported as compatible.
      return true;
    }

    public void Start()
    {
    }

    /// <summary>
    /// The manager window is built on first use and dropped when it closes.
    /// </summary>
    public IUForm Editor
    {
      get
      {
        // Handlers are attached only when a new window is created, so each window instance is
        // subscribed once.
        if (FSchemeManagerUI == null)
        {
          FSchemeManagerUI = EGScheme.Factory.NewUISchemeManager();
          FSchemeManagerUI.SchemeOpened += FSchemeManagerUI_SchemeOpened;
          FSchemeManagerUI.SchemeClosed += FSchemeManagerUI_SchemeClosed;
          FSchemeManagerUI.Closed += FSchemeManagerUI_Closed;
        }
        return FSchemeManagerUI;
      }
    }

    public uint FrameworkVersion
    {
      get { return 52; }
    }

    public ENPlugInType PlugInType
    {
      get { return ENPlugInType.SchemeManager; }
    }

    public ENPlugInType[] Prerequisites
    {
      // Returns a new empty array on each read, meaning no other plug-in type must be loaded
      // first.
      get { return new ENPlugInType[0]; }
    }

    public string Name
    {
      get { return ELSchemeManager.PlugInName; }
    }

    public System.Collections.Generic.Dictionary<string, object> Parameters
    {
      get { return FParameters; }
    }

    public ENPMUPlugInStartupMode StartUpMode
    {
      get { return ENPMUPlugInStartupMode.AutomaticHide; }
    }

    public System.Windows.Forms.Keys ShortcutKeys
    {
      get { return System.Windows.Forms.Keys.None; }
    }

    public bool Enabled
    {
      get { return true; }
    }

    #endregion

    #region IESchemePlugIn security items

    public void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName)
    {
      FSecurityManager.AddItem(pGroup, pItem, pItemName);
    }

    public void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, string pAccessLevels, string pDefaultLevels)
    {
      FSecurityManager.AddItem(pGroup, pItem, pItemName, pAccessLevels, pDefaultLevels);
    }

    /// <summary>
    /// The item is only added while one of pMeterFamilies is installed.
    /// </summary>
    public void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, ENMeterFamily[] pMeterFamilies)
    {
      // The item is skipped silently when none of the families is installed.
      if (IsAnyFamilyInstalled(pMeterFamilies))
        FSecurityManager.AddItem(pGroup, pItem, pItemName);
    }

    public void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, string pAccessLevels, string pDefaultLevels, ENMeterFamily[] pMeterFamilies)
    {
      if (IsAnyFamilyInstalled(pMeterFamilies))
        FSecurityManager.AddItem(pGroup, pItem, pItemName, pAccessLevels, pDefaultLevels);
    }

    private bool IsAnyFamilyInstalled(ENMeterFamily[] pMeterFamilies)
    {
      // Returns true as soon as one installed family's FamilyType appears in pMeterFamilies. For
      // example, with families A and B installed and pMeterFamilies holding only B, the result is
      // true. An empty pMeterFamilies array, or no installed families, gives false.
      return System.Linq.Enumerable.Any(EGMeterType.Manager.MeterFamilies, pFamily => System.Array.IndexOf(pMeterFamilies, pFamily.FamilyType) >= 0);
    }

    #endregion

    #endregion


    public void ShowSchemeEditor(string schemeName)
    {
      // Relies on Editor having been read and the window not yet closed; otherwise
      // FSchemeManagerUI is null.
      FSchemeManagerUI.ShowSchemeEditor(schemeName);
    }

    #endregion


    #region Event Handlers

    private void FSchemeManagerUI_SchemeOpened(string schemeName)
    {
      // Each event is null when nothing has subscribed, hence the check before raising it.
      if (this.SchemeOpened != null)
        this.SchemeOpened(schemeName);
    }

    private void FSchemeManagerUI_SchemeClosed(string schemeName)
    {
      if (this.SchemeClosed != null)
        this.SchemeClosed(schemeName);
    }

    private void FSchemeManagerUI_Closed(object sender, System.EventArgs e)
    {
      if (this.OnEditorClosed != null)
        this.OnEditorClosed(this, new System.EventArgs());

      // This is cleared after OnEditorClosed has been raised, so the next read of Editor builds a
      // fresh window.
      FSchemeManagerUI = null;
    }

    #endregion

    #region Utility methods

    private int GetSchemaNumber(IEDBConnection pDB)
    {
      System.Collections.Generic.List<IEDBResult> versions;

      try
      {
        // Any DbException from this query, such as one raised when the table does not exist, is
        // read as schema number 0.
        versions = pDB.GetDataSet("SELECT SchemaNumber "
                            + " FROM SchemeSchemaNumber"
                            + " WHERE Active = 'Y'");
      }
      catch (System.Data.Common.DbException)
      {
        return 0;
      }

      // Exactly one active row is required; zero rows or several rows both throw. A row lacking a
      // usable SchemaNumber value yields -1 from GetValue.
      if (versions.Count != 1)
        throw new EXDBException(ELSchemeManager.SchemeMultipleActiveSchemasError);

      return versions[0].GetValue(SCHEMA_VERSION_COLUMN, -1);
    }

    private int GetPageSchemaNumber(ENPageType pType, IEDBConnection pDB)
    {
      int result;
      // The return value tells whether this call opened the transaction. Only then does this
      // method commit or roll back, which leaves an outer transaction to its owner.
      bool startTransaction = pDB.StartTransaction();

      try
      {
        bool missingTable = false;
        System.Collections.Generic.List<IEDBResult> versions = null;

        // Attempt to get the versions
        try
        {
          // The page type's integer value is placed directly into the WHERE clause. For example, a
          // type whose value is 3002 matches rows with PageTypeID = 3002 that are also Active.
          versions = pDB.GetDataSet("SELECT SchemaNumber "
                                      + " FROM PageSchemaNumber"
                                      + " WHERE PageTypeID = " + ((int)pType) + "   AND Active = 'Y'");
        }
        catch (System.Data.Common.DbException)
        {
          // Any DbException from the SELECT is taken to mean the table is missing.
          missingTable = true;
        }

        // If no table, then create it with one row.
        // Prior to unversioned schemes.
        if (missingTable)
        {
          // Creates the table with a page-type column and a schema-number column, then seeds this
          // page type at schema 0.
          pDB.CreateTable(PAGE_SCHEMA_TABLE_NAME,
                          new System.Collections.Generic.List<IEDBColumn> {EGFwk.Factory.NewDBColumn(PAGE_SCHEMA_TABLE_NAME, PAGE_SCHEMA_PAGE_TYPE_COLUMN, ENDBDataType.Integer, true, false),
                                                                                        EGFwk.Factory.NewDBColumn(PAGE_SCHEMA_TABLE_NAME, SCHEMA_VERSION_COLUMN, ENDBDataType.Integer, false, false)});
          pDB.Insert(PAGE_SCHEMA_TABLE_NAME, new string[] { PAGE_SCHEMA_PAGE_TYPE_COLUMN, SCHEMA_VERSION_COLUMN },
                                             new object[] { (int)pType, 0 }, true, "CURRENT");
          result = 0;
        }
        // If no rows, then create one.
        // Post unversioned schemes, but prior to any multi-schema scheme.
        else if (versions.Count == 0)
        {
          // The table exists but this page type has no active row, so one is added at schema 0 and
          // 0 is returned.
          pDB.Insert(PAGE_SCHEMA_TABLE_NAME, new string[] { PAGE_SCHEMA_PAGE_TYPE_COLUMN, SCHEMA_VERSION_COLUMN },
                                             new object[] { (int)pType, 0 }, true, "CURRENT");
          result = 0;
        }
        // If only one version, great.
        else if (versions.Count == 1)
        { result = versions[0].GetValue(SCHEMA_VERSION_COLUMN, -1); }
        // If more than one version, haywire.
        // Should be resolved at this point.
        else
        { throw new EXDBException(string.Format(ELSchemeManager.PageMultipleActiveSchemasError, pType.ToString())); }

        // The commit is reached only when no exception was thrown, after any table or row creation
        // above.
        if (startTransaction)
          pDB.Commit();
      }
      catch (System.Data.Common.DbException ex)
      {
        if (startTransaction)
          pDB.Rollback();

        // A DbException from the CREATE, the INSERT or the commit is rolled back and rewrapped
        // with the page-schema creation message and the database text.
        throw new EXDBException(ELSchemeManager.CreatePageSchemaError + ":\n\n" + ex.Message, ex);
      }
      catch (System.Exception)
      {
        if (startTransaction)
          pDB.Rollback();

        // Any other exception is rethrown unchanged once a transaction this call started has been
        // rolled back.
        throw;
      }

      return result;
    }

    #endregion
  }
}
