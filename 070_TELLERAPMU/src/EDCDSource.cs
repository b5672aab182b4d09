using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Abstract definition of the table which holds Cd Sources of an PMU page.
  /// </summary>
  public class EDCDSource : ECDBTable
  {
    #region Public Constants

    /// <summary>
    /// The Name of the CD Source table in the database (case in-sensitive)
    /// </summary>
    public const string TABLE_NAME = "CDSource";

    /// <summary>
    /// The Id column of this table.
    /// </summary>
    public const string CD_SOURCE_ID = "CDSourceID";
    /// <summary>
    /// Column in table which references the group to which a Cd Source belongs
    /// </summary>
    public const string PAGE_ID = "PageID";
    /// <summary>
    /// The number of this CD Source on page.
    /// </summary>
    public const string SET_NUMBER = "SetNumber";
    /// <summary>
    /// Column in table which references Source of Cod.
    /// </summary>
    public const string CD_SOURCE = "CDSource";

    #endregion Public Constants

    #region Construction

    /// <summary>
    /// <see cref="ECDBTable.ECDBTable"/>
    /// </summary>
    public EDCDSource()
      : base(TABLE_NAME, true, 1, ENDBTableState.Created, new[]
      { 
        EGFwk.Factory.NewDBColumn(TABLE_NAME, CD_SOURCE_ID, ENDBDataType.Integer, true, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, SET_NUMBER, ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, CD_SOURCE, ENDBDataType.Integer, false, false),
      }) { }
    #endregion Construction

    #region ECDBTable

    /// <summary>
    /// Creates indeces on the table.
    /// </summary>
    /// <param name="pDB"><see cref="ECDBTable.CreateIndices"/></param>
    protected override void CreateIndices(IEDBConnection pDB)
    {
      // Lists are always loaded by page, so the page column is the one indexed.
      pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
    }
    #endregion ECDBTable

    #region Import Routines

    /// <summary>
    /// Creates an instance from an version 2 database.
    /// </summary>
    /// <param name="pDB">The version 2 database</param>
    /// <param name="pPageID">The page Id of the page this item belongs to</param>
    /// <param name="pIndex">The index of this item with in the page</param>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, byte pSource)
    {
      // The next free ID is taken from the destination connection just before the insert, so
      // imports must run one at a time.
      int pDestID = pDB.GetNextID(TABLE_NAME, EDCDSource.CD_SOURCE_ID);

      // The source byte is written into an integer column unchanged.
      pDB.Insert(TABLE_NAME, new[]
      { 
        EDCDSource.CD_SOURCE_ID, EDCDSource.PAGE_ID, EDCDSource.SET_NUMBER, EDCDSource.CD_SOURCE 
      }, new object[]
      { 
        pDestID, pPageID, pIndex, pSource
      }, true, "CURRENT");
    }

    #endregion Import Routines
  }
}
