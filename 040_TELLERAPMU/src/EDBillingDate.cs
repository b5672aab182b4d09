/*
 * Defines the BillingDate table: an integer ID, page ID, index number and 4-character date text.
 * It is indexed on PageID, and one helper inserts a single imported row.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class EDBillingDate: ECDBTable
  {
    public EDBillingDate(): base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
    {
      EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_DATE_ID, ENDBDataType.Integer, true),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_DATE, ENDBDataType.Varchar, 4)
    }) { }

    /// <summary>
    /// Supports the PageID filter that ECBillingDateList.GetForPage uses.
    /// </summary>
    protected override void CreateIndices(IEDBConnection pDB) { pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID }); }

    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, IE16BitActionDate pBillingDate)
    {
      // Takes the next free BillingDateID and stores the date as its meter text, which fits the
      // 4-character column.
      pDB.Insert(TABLE_NAME, new string[] { BILLING_DATE_ID, PAGE_ID, INDEX_NUMBER, BILLING_DATE },
        new object[] { pDB.GetNextID(TABLE_NAME, BILLING_DATE_ID), pPageID, pIndex, pBillingDate.AsMeterData }, true, "CURRENT");
    }
    internal const string TABLE_NAME = "BillingDate";
    internal const string BILLING_DATE_ID = "BillingDateID";
    internal const string PAGE_ID = "PageID";
    internal const string INDEX_NUMBER = "IndexNumber";
    internal const string BILLING_DATE = "BillingDate";
  }
}
