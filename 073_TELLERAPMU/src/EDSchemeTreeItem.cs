/*
 * Defines the SchemeTreeItem table, whose rows form a tree because each ParentID holds another
 * row's ItemID. When the table is created, it gets an index on ParentID and is seeded with a root
 * and four fixed folders. GetMapping reads items together with the scheme each one points to. The
 * two import helpers add version 2 folders and schemes under a given parent.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// The scheme folder tree: folders, and one item per scheme or reading (SchemeID set).
  /// </summary>
  internal class EDSchemeTreeItem : ECDBTable
  {
    #region Constants

    internal const string TABLE_NAME = "SchemeTreeItem";

    internal const string ITEM_ID = "ItemID";
    internal const string PARENT_ID = "ParentID";
    internal const string ITEM_TYPE = "ItemType";
    internal const string ITEM_NAME = "ItemName";
    internal const string SCHEME_ID = "SchemeID";

    /// <summary>
    /// Serves both as the ItemName column width and as the trim limit in the import helpers, so the
    /// two stay in step if it changes.
    /// </summary>
    internal const int ITEM_NAME_LENGTH = 80;

    #endregion

    #region Constructors

    public EDSchemeTreeItem()
      : base(TABLE_NAME,
              true,
              1,
              ENDBTableState.Created,
              new IEDBColumn[]
            {
              EGFwk.Factory.NewDBColumn(TABLE_NAME, ITEM_ID, ENDBDataType.Integer, true, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, PARENT_ID, ENDBDataType.Integer, false, true),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, ITEM_TYPE, ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, ITEM_NAME, ENDBDataType.Varchar, ITEM_NAME_LENGTH, false, true),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_ID, ENDBDataType.Integer, false, true)
            })
    { }

    #endregion

    #region Protected Methods

    protected override void CreateIndices(IEDBConnection pDB)
    {
      // ParentID is the only column indexed here beyond the key; it is the link from each item to
      // its containing folder.
      pDB.CreateIndex(TABLE_NAME, new string[] { PARENT_ID });
    }

    /// <summary>
    /// A new tree holds the root (ID 0) and its four fixed folders.
    /// </summary>
    protected override void PostCreate(IEDBConnection pDB)
    {
      // The root is inserted without ParentID, so among the seeded rows it alone has no parent;
      // the four folders below all name ID 0 as their parent.
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, ITEM_TYPE, ITEM_NAME }, new object[] { 0, (int)ENSchemeTreeItemType.Root, "Root" }, true, "CURRENT");
      // IDs 1 to 4 are fixed, so code can find these folders by number rather than by their
      // display names.
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, PARENT_ID, ITEM_TYPE, ITEM_NAME }, new object[] { 1, 0, (int)ENSchemeTreeItemType.SchemeFolder, ELSchemeManager.TreeFolderSchemes }, true, "CURRENT");
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, PARENT_ID, ITEM_TYPE, ITEM_NAME }, new object[] { 2, 0, (int)ENSchemeTreeItemType.ReadingFolder, ELSchemeManager.TreeFolderReadings }, true, "CURRENT");
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, PARENT_ID, ITEM_TYPE, ITEM_NAME }, new object[] { 3, 0, (int)ENSchemeTreeItemType.ImportFolder, ELSchemeManager.TreeFolderImports }, true, "CURRENT");
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, PARENT_ID, ITEM_TYPE, ITEM_NAME }, new object[] { 4, 0, (int)ENSchemeTreeItemType.TrashCan, ELSchemeManager.TreeFolderTrashCan }, true, "CURRENT");
    }

    #endregion

    #region Public Static Methods

    /// <summary>
    /// Joins the scheme each item stands for ("s"), so its type, reading date and family come with
    /// the item; folders have no scheme and read the defaults.
    /// </summary>
    public static IEDBMapping GetMapping(IEDBConnection pDB)
    {
      IEDBTable lTable = pDB.Manager[TABLE_NAME];
      IEDBTable lScheme = pDB.Manager[EDScheme.TABLE_NAME];
      IEDBMapping lSchemeMapping = EGFwk.Factory.NewDBMapping(lScheme, "s",
        new IEDBColumn[] { lScheme[EDScheme.SCHEME_ID], lScheme[EDScheme.SCHEME_TYPE], lScheme[EDScheme.READING_DATE], lScheme[EDScheme.HAS_FAILED_RESULT], lScheme[EDScheme.METER_FAMILY] });
      // The left join matches t.SchemeID to s.SchemeID, so items without a scheme are kept instead
      // of being dropped as an inner join would.
      return EGFwk.Factory.NewDBMapping(lTable, "t", lTable.Columns,
        new IEDBJoin[] { EGFwk.Factory.NewDBJoin(lSchemeMapping, new string[] { SCHEME_ID }, new string[] { EDScheme.SCHEME_ID }, ENDBJoinType.Left) });
    }

    /// <summary>
    /// Adds a version 2 folder under pParentID and returns its new item ID.
    /// </summary>
    public static int ImportV2SubFolder(IEDBConnection pDB, int pParentID, string pName, ENSchemeTreeItemType pType)
    {
      // The ID is taken before the insert so that it can be returned, letting the caller place
      // further folders or schemes beneath this one.
      int lItemID = pDB.GetNextID(TABLE_NAME, ITEM_ID);
      // Names longer than ITEM_NAME_LENGTH are cut down to fit the column; with the limit of 80, a
      // 95-character name keeps 80.
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, PARENT_ID, ITEM_TYPE, ITEM_NAME }, new object[] { lItemID, pParentID, (int)pType, EGScheme.TrimTo(pName, ITEM_NAME_LENGTH) }, true, "CURRENT");
      return lItemID;
    }

    /// <summary>
    /// Files an imported version 2 scheme under pParentID.
    /// </summary>
    public static void ImportV2Scheme(IEDBConnection pDB, int pParentID, int pSchemeID, string pName, ENSchemeTreeItemType pType)
    {
      // Unlike a folder, this row stores pSchemeID, which ties it to its scheme through the join
      // in GetMapping; its new ID is not returned.
      pDB.Insert(TABLE_NAME, new string[] { ITEM_ID, PARENT_ID, ITEM_TYPE, ITEM_NAME, SCHEME_ID }, new object[] { pDB.GetNextID(TABLE_NAME, ITEM_ID), pParentID, (int)pType, EGScheme.TrimTo(pName, ITEM_NAME_LENGTH), pSchemeID }, true, "CURRENT");
    }

    #endregion
  }
}
