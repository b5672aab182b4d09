/*
 * Persists the historical CMD registers of a PMU page, one row per pair of historical set and
 * register index, in the HistoricalCMDRegister table. ECHistoricalCMDRegister holds a ulong
 * register item and a byte source item, maps them to columns and reports itself dirty when either
 * item changes. ECHistoricalCMDRegisterList loads a page's rows and matches each to an existing
 * entry by set number and index together. EDHistoricalCMDRegister defines the columns, indexes
 * PageID and can insert a row directly.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// A record is identified by its historical set and its register index within that set; both are
  /// passed to the item factory along with the item type.
  /// </summary>
  internal class ECHistoricalCMDRegister : ECPersisted, IEHistoricalCMDRegister
  {
    private readonly ECPMUGroup FGroup;
    private int FHistSetIndex;
    private int FIndex;

    private readonly IEPMUItem<ulong> FRegisterItem;
    private readonly IEPMUItem<Byte> FSourceItem;

    private const ulong DEF_REGISTER = 0UL;
    /// <summary>
    /// The source defaults to 0xFF, both for a new item and for a record without a stored source.
    /// </summary>
    private const Byte DEF_SOURCE = 0xFF;

    public ECHistoricalCMDRegister(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pHistSetIndex, Int32 pIndex)
      : base(pDB, EDHistoricalCMDRegister.TABLE_NAME)
    {
      FGroup = pGroup;
      FIndex = pIndex;
      FHistSetIndex = pHistSetIndex;

      FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.DIR_CMDRegister,
        pHistSetIndex, pIndex, DEF_REGISTER);
      // Unlike the billing and TOU records, both items get 'F' padding for every set, including
      // set 0.
      FRegisterItem.PaddingChar = 'F';

      FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DIR_CMDRegisterSource,
        pHistSetIndex, pIndex, DEF_SOURCE);
      FSourceItem.PaddingChar = 'F';
    }

    protected override bool GetIsDirty()
    {
      // True if the base state or either item is dirty, so a changed source alone triggers a
      // write.
      return base.GetIsDirty() || FRegisterItem.IsDirty
        || FSourceItem.IsDirty;
    }

    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      // Missing ID, set number and index read as -1; missing register and source fall back to 0
      // and 0xFF.
      ID = Mapping.GetValue<Int32>(pRecord, EDHistoricalCMDRegister.CMD_REGISTER_ID, -1);
      FHistSetIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalCMDRegister.HISTORICAL_SET_NUMBER, -1);

      FIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalCMDRegister.INDEX_NUMBER, -1);
      FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, EDHistoricalCMDRegister.REGISTER_VALUE, DEF_REGISTER));
      FSourceItem.Load(Mapping.GetValue<Byte>(pRecord, EDHistoricalCMDRegister.REGISTER_SOURCE, DEF_SOURCE));
    }

    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDHistoricalCMDRegister.CMD_REGISTER_ID, ID);
      // PageID comes from the group's page at write time; FGroup must have a Page by then.
      Mapping.SetValue(pRecord, EDHistoricalCMDRegister.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDHistoricalCMDRegister.HISTORICAL_SET_NUMBER, FHistSetIndex);

      Mapping.SetValue(pRecord, EDHistoricalCMDRegister.INDEX_NUMBER, FIndex);
      Mapping.SetValue(pRecord, EDHistoricalCMDRegister.REGISTER_VALUE, FRegisterItem.Value);
      Mapping.SetValue(pRecord, EDHistoricalCMDRegister.REGISTER_SOURCE, FSourceItem.Value);
    }

    #region IEHistoricalCMDRegister Members

    /// <summary>
    /// The raw register count is divided by 1000.0 and returned as a double: a stored 123456 gives
    /// 123.456, and the default 0 gives 0.0.
    /// </summary>
    public double Register
    {
      get { return FRegisterItem.Value / 1000.0; }
    }

    public byte Source
    {
      get { return FSourceItem.Value; }
    }

    public int Index
    {
      get { return FIndex; }
    }

    public Int32 HistoricalSetNumber
    {
      get { return FHistSetIndex; }
    }

    /// <summary>
    /// Exposes the item itself; its Value is the raw ulong, not the scaled figure Register returns.
    /// </summary>
    public IEPMUItem<ulong> RegisterItem
    {
      get { return FRegisterItem; }
    }

    public IEPMUItem<Byte> SourceItem
    {
      get { return FSourceItem; }
    }

    #endregion
  }

  internal class ECHistoricalCMDRegisterList : ECPersistedList<IEHistoricalCMDRegister>, IEHistoricalCMDRegisterList
  {
    public ECHistoricalCMDRegisterList(IEDBConnection pDB)
      : base(pDB, EDHistoricalCMDRegister.TABLE_NAME)
    {
    }

    /// <summary>
    /// Both the set number and the index must match, since one set holds several registers; the
    /// first matching entry is returned, or null if none.
    /// </summary>
    protected override IEHistoricalCMDRegister GetItemToLoad(IEDBResult pDataRow)
    {
      return this.FirstOrDefault(pItem => pItem.HistoricalSetNumber == Mapping.GetValue<Int32>(pDataRow, EDHistoricalCMDRegister.HISTORICAL_SET_NUMBER, -1)
        && pItem.Index == Mapping.GetValue<Int32>(pDataRow, EDHistoricalCMDRegister.INDEX_NUMBER, -1));
    }

    #region IEHistoricalCMDRegisterList Members

    public void GetForPage(int pPageID)
    {
      LoadData(Mapping.GetDataWithFilter(DB,
        new String[] { EDHistoricalCMDRegister.PAGE_ID },
        new Object[] { pPageID }), false);
    }

    #endregion
  }

  internal class EDHistoricalCMDRegister : ECDBTable
  {
    internal const String TABLE_NAME = "HistoricalCMDRegister";

    internal const String CMD_REGISTER_ID = "CMDRegisterID";
    internal const String PAGE_ID = "PageID";
    internal const String HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
    internal const String INDEX_NUMBER = "IndexNumber";
    internal const String REGISTER_VALUE = "RegisterValue";
    internal const String REGISTER_SOURCE = "RegisterSource";

    public EDHistoricalCMDRegister()
      : base(TABLE_NAME, true, 1, ENDBTableState.Created,
      EGFwk.Factory.NewDBColumn(TABLE_NAME, CMD_REGISTER_ID, ENDBDataType.Integer, true, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_SOURCE, ENDBDataType.Integer, false, false))
    {
    }

    protected override void CreateIndices(IEDBConnection pDB)
    {
      pDB.CreateIndex(TABLE_NAME, PAGE_ID);
    }

    /// <summary>
    /// Inserts one row directly with an ID from GetNextID; pValue goes in unscaled into the Float
    /// column.
    /// </summary>
    public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Int32 pSet, Int32 pIndex,
      UInt64 pValue, Byte pSource)
    {
      pDB.Insert(TABLE_NAME, new String[] { CMD_REGISTER_ID, PAGE_ID, HISTORICAL_SET_NUMBER,
        INDEX_NUMBER, REGISTER_VALUE, REGISTER_SOURCE },
       new Object[] { pDB.GetNextID(TABLE_NAME, CMD_REGISTER_ID), pPageID, pSet, pIndex,
        pValue, pSource }, true, "CURRENT");
    }
  }
}
