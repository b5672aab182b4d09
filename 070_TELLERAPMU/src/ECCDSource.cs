/*
 * Stores one source byte per set number of a PMU page in the CDSource table, and loads all of a
 * page's rows into a list. Each ECCDSource keeps its value in a data item made by the scheme
 * factory with 0xFF as default. It writes that value together with its ID, the owning group's page
 * ID and its set number. The list pulls a page's rows and pairs each row with the member that has
 * the same set number.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  #region Data-Access List implementation

  /// <summary>
  /// A shortcut to ECCDSource
  /// </summary>
  internal class ECCDSource : ECPersisted, IECDSource
  {
    #region Private Members

    /// <summary>
    /// Read only when writing, to supply the page ID, so the group must have a page by the time the
    /// record is saved.
    /// </summary>
    private readonly ECPMUGroup FGroup;
    /// <summary>
    /// Set by the constructor and then replaced by the row's SET_NUMBER on read, falling back to -1
    /// when Mapping gives no value.
    /// </summary>
    private int FIndex;
    private readonly IEPMUItem<byte> FCDSourceItem;

    /// <summary>
    /// Default for a new item, and the fallback passed to Mapping when a row gives no source value.
    /// </summary>
    private const byte DEF_CD_SOURCE = 0xFF;
    #endregion Private Members

    #region Construction

    public ECCDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pCDSourceItemType)
      : base(pDB, EDCDSource.TABLE_NAME)
    {
      FGroup = pGroup;
      FIndex = pIndex;
      FCDSourceItem = EGScheme.Factory.NewDataItem<byte>(pCDSourceItemType, pIndex, DEF_CD_SOURCE);
    }
    #endregion Construction

    #region ECCOverride

    protected override bool GetIsDirty()
    {
      // The record also counts as dirty when only the source item changed, so a new Source value
      // alone is enough to mark it for saving.
      return base.GetIsDirty() || FCDSourceItem.IsDirty;
    }
    #endregion ECCOverride

    #region IECPersisted

    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      ID = Mapping.GetValue(pRecord, EDCDSource.CD_SOURCE_ID, -1);
      FIndex = Mapping.GetValue(pRecord, EDCDSource.SET_NUMBER, -1);
      FCDSourceItem.Load(Mapping.GetValue(pRecord, EDCDSource.CD_SOURCE, DEF_CD_SOURCE));
    }

    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDCDSource.CD_SOURCE_ID, ID);
      Mapping.SetValue(pRecord, EDCDSource.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDCDSource.SET_NUMBER, FIndex);
      Mapping.SetValue(pRecord, EDCDSource.CD_SOURCE, FCDSourceItem.Value);
    }
    #endregion IECPersisted

    #region IECDSource

    public byte Source
    {
      get { return FCDSourceItem.Value; }
      set
      {
        // The value is assigned and the item marked dirty only on a real change, so setting the
        // current value leaves the record clean.
        if (Source != value)
        {
          FCDSourceItem.Value = value;
          FCDSourceItem.SetDirty();
        }
      }
    }

    public int Index
    {
      get { return FIndex; }
    }

    public IEPMUItem<byte> CDSourceItem
    {
      get { return FCDSourceItem; }
    }

    #endregion
  }

  /// <summary>
  /// A shortcut to members of ECCDSourceList
  /// </summary>
  internal class ECCDSourceList : ECPersistedList<IECDSource>, IECDSourceList
  {
    #region Construction

    /// <summary>
    /// <see cref="ECPersistedList&lt;IECDSource&gt;.ECPersistedList"/>
    /// </summary>
    /// <param name="pDB"><see cref="ECPersistedList&lt;IECDSource&gt;.ECPersistedList"/></param>
    public ECCDSourceList(IEDBConnection pDB)
      : base(pDB, EDCDSource.TABLE_NAME)
    { }
    #endregion Construction

    #region IECDSourceList

    /// <summary>
    /// <see cref="IECDSourceList.GetForPage"/>
    /// </summary>
    /// <param name="pPageID"><see cref="IECDSourceList.GetForPage"/></param>
    public void GetForPage(int pPageID)
    {
      // Only rows whose PAGE_ID equals pPageID are passed to LoadData.
      LoadData(Mapping.GetDataWithFilter(DB, new[] { EDCDSource.PAGE_ID },
                                          new object[] { pPageID }), false);
    }
    #endregion IECDSourceList

    #region ECPersistedList<IECDSource>

    /// <summary>
    /// <see cref="ECPersistedList&lt;IECDSource&gt;.GetItemToLoad"/>
    /// </summary>
    /// <param name="pDataRow"><see cref="ECPersistedList&lt;IECDSource&gt;.GetItemToLoad"/></param>
    /// <returns><see cref="ECPersistedList&lt;IECDSource&gt;.GetItemToLoad"/></returns>
    protected override IECDSource GetItemToLoad(IEDBResult pDataRow)
    {
      // Returns the existing member whose Index equals the row's SET_NUMBER, or null if none
      // matches; a missing SET_NUMBER gives -1, which matches no member unless one has index -1.
      return this.FirstOrDefault(pRegister => pRegister.Index == Mapping.GetValue(pDataRow, EDCDSource.SET_NUMBER, -1));
    }
    #endregion ECPersistedList
  }
  #endregion Data-Access List implementation
}
