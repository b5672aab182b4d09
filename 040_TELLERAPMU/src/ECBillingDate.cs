/*
 * Keeps one billing date of a billing-dates group as a row of the BillingDate table, and loads
 * such rows back by page. Each entry holds an index and one 16-bit action date data item that
 * starts at the "0000" default. Writing stores the date's meter text with the group page's ID, and
 * reading restores the ID, index and date. The list loads a page's rows filtered on PageID and
 * matches each row to an existing entry by index number. CompareTo puts set dates before "0000"
 * ones, then orders by month and day.
 */
using TELLERA.AppFwk;
using System;
using System.Linq;

namespace TELLERA.PMU
{
  internal class ECBillingDate: ECPersisted, IEBillingDate
  {
    public ECBillingDate(IEDBConnection pDB, ECGroupBillingDates pGroup, int pIndex, ENPMUItemType pBillingDateItemType): base(pDB, EDBillingDate.TABLE_NAME)
    {
      FGroup = pGroup;
      FIndex = pIndex;
      // The item starts at DEF_DATE, so an entry that is never read from the database still holds
      // "0000".
      FBillingDateItem = EGScheme.Factory.NewDataItem(pBillingDateItemType, pIndex, EGMeterType.Factory.New16BitActionDate(DEF_DATE));
    }
    #region ECPersisted Members
    /// <summary>
    /// Also counts a changed date item as dirty, so editing only BillingDate still marks the record
    /// for writing.
    /// </summary>
    protected override bool GetIsDirty() { return base.GetIsDirty() || FBillingDateItem.IsDirty; }
    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      ID = Mapping.GetValue<int>(pRecord, EDBillingDate.BILLING_DATE_ID, -1);
      // A missing column gives index -1, which matches no entry in the list.
      FIndex = Mapping.GetValue<int>(pRecord, EDBillingDate.INDEX_NUMBER, -1);
      FBillingDateItem.Load(EGMeterType.Factory.New16BitActionDate(Mapping.GetValue<string>(pRecord, EDBillingDate.BILLING_DATE, DEF_DATE)));
    }
    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDBillingDate.BILLING_DATE_ID, ID);
      // The page ID comes from the group at write time, so the group must already have a page with
      // an ID.
      Mapping.SetValue(pRecord, EDBillingDate.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDBillingDate.INDEX_NUMBER, FIndex);
      Mapping.SetValue(pRecord, EDBillingDate.BILLING_DATE, BillingDate.AsMeterData);
    }
    #endregion ECPersisted Members
    #region IComparable<IEBillingDate> Members
    public int CompareTo(IEBillingDate pDate)
    {
      int lResult;
      // Example: "0000" against "0315" gives 1, so unset dates sort last; two "0000" dates fall
      // through to month and day, which compare as equal.
      if (BillingDate.AsMeterData == DEF_DATE && pDate.BillingDate.AsMeterData != DEF_DATE) { lResult = 1; }
      else if (BillingDate.AsMeterData != DEF_DATE && pDate.BillingDate.AsMeterData == DEF_DATE) { lResult = -1; }
      else
      {
        // The year is not compared, only month and then day.
        lResult = BillingDate.Month.CompareTo(pDate.BillingDate.Month);
        if (lResult == 0) { lResult = BillingDate.Day.CompareTo(pDate.BillingDate.Day); }
      }
      return lResult;
    }
    #endregion IComparable<IEBillingDate> Members
    #region IEBillingDate Members
    public IE16BitActionDate BillingDate
    {
      get { return FBillingDateItem.Value; }
      set { FBillingDateItem.Value = value; }
    }
    public int Index { get { return FIndex; } }
    public IEPMUItem<IE16BitActionDate> BillingDateItem { get { return FBillingDateItem; } }
    #endregion IEBillingDate Members
    private readonly ECGroupBillingDates FGroup;
    private int FIndex;
    private readonly IEPMUItem<IE16BitActionDate> FBillingDateItem;
    private const string DEF_DATE = "0000";
  }

  internal class ECBillingDateList: ECPersistedList<IEBillingDate>, IEBillingDateList
  {
    public ECBillingDateList(IEDBConnection pDB): base(pDB, EDBillingDate.TABLE_NAME) { }
    #region ECViewList<IEBillingDate> Members
    protected override IEBillingDate GetItemToLoad(IEDBResult pDataRow)
    {
      // FirstOrDefault gives null when no loaded entry has the row's index number.
      return this.FirstOrDefault(pBillingDate => pBillingDate.Index == Mapping.GetValue<int>(pDataRow, EDBillingDate.INDEX_NUMBER, -1));
    }
    #endregion ECViewList<IEBillingDate> Members
    public void GetForPage(int pPageID)
    {
      LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDBillingDate.PAGE_ID }, new object[] { pPageID }), false);
    }
  }
}
