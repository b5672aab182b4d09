/*
 * Defines the CDRegister table: its column names, six columns keyed on CDRegisterID, an index on
 * PageID, and a static import that inserts one register row. ECCDRegister reads and writes rows
 * through these column names, and ECCDRegisterList filters them by PageID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <seealso cref="TELLERA.AppFwk.ECDBTable" />
  internal class EDCDRegister : ECDBTable
  {
    #region Table Name
    /// <remarks/>
    internal const string TABLE_NAME = "CDRegister";
    #endregion

    #region Column Names
    /// <remarks/>
    internal const string CD_REGISTER_ID            = "CDRegisterID";
    /// <remarks/>
    internal const string PAGE_ID                   = "PageID";
    /// <remarks/>
    internal const string SET_INDEX_NUMBER          = "SetIndexNumber";
    /// <remarks/>
    internal const string RECORD_INDEX_NUMBER       = "RecordIndexNumber";
    /// <remarks/>
    internal const string REGISTER_VALUE            = "RegisterValue";
    /// <remarks/>
    internal const string REGISTER_SOURCE           = "RegisterSource";
    #endregion

    /// <remarks/>
    public EDCDRegister() : base(EDCDRegister.TABLE_NAME, true, 1, ENDBTableState.Created, new[] {
      EGFwk.Factory.NewDBColumn(EDCDRegister.TABLE_NAME, EDCDRegister.CD_REGISTER_ID, ENDBDataType.Integer, true, false) , 
      EGFwk.Factory.NewDBColumn(EDCDRegister.TABLE_NAME, EDCDRegister.PAGE_ID        , ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(EDCDRegister.TABLE_NAME, EDCDRegister.SET_INDEX_NUMBER          , ENDBDataType.Integer, false, false), 
      EGFwk.Factory.NewDBColumn(EDCDRegister.TABLE_NAME, EDCDRegister.RECORD_INDEX_NUMBER       , ENDBDataType.Integer, false, false), 
      EGFwk.Factory.NewDBColumn(EDCDRegister.TABLE_NAME, EDCDRegister.REGISTER_VALUE            , ENDBDataType.Long, false, false), 
      EGFwk.Factory.NewDBColumn(EDCDRegister.TABLE_NAME, EDCDRegister.REGISTER_SOURCE           , ENDBDataType.Integer, false, false), 
      })
    {
    }

    /// <remarks/>
    protected override void CreateIndices(IEDBConnection pDB)
    {
      // Only PageID is indexed, which matches the page filter that GetForPage uses to load a
      // page's registers.
      pDB.CreateIndex(EDCDRegister.TABLE_NAME, new[] {EDCDRegister.PAGE_ID});
    }

    /// <remarks/>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pSetIndex, int pSetRecord, ulong pValue, byte pSource)
    {
      // The new row's ID comes from GetNextID on this table's key. The ulong value goes into the
      // Long column and the byte source into the Integer column, in the same order as the column
      // names.
      pDB.Insert(TABLE_NAME,
        new string[] { CD_REGISTER_ID, PAGE_ID, SET_INDEX_NUMBER, RECORD_INDEX_NUMBER, REGISTER_VALUE, REGISTER_SOURCE },
        new object[] { pDB.GetNextID(TABLE_NAME, CD_REGISTER_ID), pPageID, pSetIndex, pSetRecord, pValue, pSource },
        true, "CURRENT"
      );
    }
  }
}
