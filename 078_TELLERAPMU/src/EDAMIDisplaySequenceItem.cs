/*
 * Defines the DisplaySequenceItem SQL table: its name, the correlation name "i", and the columns
 * of one display sequence item. DisplaySequenceItemID is the key. Rows are read filtered by PageID
 * and deleted by ID with a direct SQL statement. The overrides supply no SQL for reference or
 * uniqueness checks.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
  internal class EDAMIDisplaySequenceItem : ECSQLDataTable
  { 
    public EDAMIDisplaySequenceItem()
      : base()
    {
      TableName = "DisplaySequenceItem";
      CorrelationName = "i";
      // KeyIsID goes with DisplaySequenceItemID, the only column added with true as its last
      // argument.
      KeyIsID = true;

      #region define fields

      // Every column uses the alias "i", matching the CorrelationName set above.
      Columns.Add(EGStorage.Factory.NewDataColumn("DisplaySequenceItemID",  "i", ENDataType.Int,  true));
      Columns.Add(EGStorage.Factory.NewDataColumn("PageID",                 "i", ENDataType.Int,  false));
      // IndexNumber is the value ECAMIDisplaySequenceItemList uses to match rows to existing
      // items.
      Columns.Add(EGStorage.Factory.NewDataColumn("IndexNumber",            "i", ENDataType.Int,  false));
      Columns.Add(EGStorage.Factory.NewDataColumn("Channels",               "i", ENDataType.Int,  false));
      Columns.Add(EGStorage.Factory.NewDataColumn("DisplayID",              "i", ENDataType.Int,  false));
      Columns.Add(EGStorage.Factory.NewDataColumn("Format",                 "i", ENDataType.Int,  false));
      Columns.Add(EGStorage.Factory.NewDataColumn("IndexText",              "i", ENDataType.Text, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("IndexPoints",            "i", ENDataType.Int,  false));
      Columns.Add(EGStorage.Factory.NewDataColumn("Units",                  "i", ENDataType.Int,  false));
      Columns.Add(EGStorage.Factory.NewDataColumn("ChevronTOU",             "i", ENDataType.Text, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("ChevronCUM",             "i", ENDataType.Text, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("ChevronMAX",             "i", ENDataType.Text, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("ChevronDEM",             "i", ENDataType.Text, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("EnglishText",            "i", ENDataType.Text, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("OBISText",               "i", ENDataType.Text, false));

      #endregion
    }

    protected override void Delete(int pRecordIdx)
    {
      // The statement is built by joining the text that GetCodeForColumn returns for this record's
      // DisplaySequenceItemID, so only that one row is targeted.
      EGStorage.Manager.Execute("DELETE FROM DisplaySequenceItem " +
                                "     WHERE DisplaySequenceItemID = " + GetCodeForColumn(pRecordIdx, "DisplaySequenceItemID"));
    }
    protected override string GetCheckReferencesSQL(int pRecordIdx)
    {
      // Null is returned here in place of SQL text, so no reference check query is supplied.
      return null;
    }

    protected override string GetCheckUniquenessSQL(int pRecordIdx)
    {
      // In the same way, no uniqueness check query is supplied.
      return null;
    }

    public void GetForPage(int pID)
    {
      // Selects only the rows whose PageID equals pID. ECAMIDisplaySequenceItemList.GetForPage
      // calls this and then reads the rows into its items.
      GetDataWithFilter(new string[] { "PageID" }, new object[] { pID });
    }
  }
}
