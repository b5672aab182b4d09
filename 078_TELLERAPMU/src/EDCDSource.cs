/*
 * Maps the CDSource SQL table with an ID key, a page ID, a set number and the source value. It
 * deletes rows by ID, loads the rows for one page through a filter, and supplies no reference or
 * uniqueness SQL.
 */
namespace TELLERA.PMU {
  using TELLERA.Base;

  internal class EDCDSource: ECSQLDataTable {

    public EDCDSource() {

      TableName = "CDSource";
      
      CorrelationName = "c";
      
      KeyIsID = true;

      Columns.Add(EGStorage.Factory.NewDataColumn("CDSourceID", CorrelationName, ENDataType.dtInt, true));
      Columns.Add(EGStorage.Factory.NewDataColumn("PageID", CorrelationName, ENDataType.dtInt, false));
      Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", CorrelationName, ENDataType.dtInt, false));
      // Declared as an int column, although ECCDSource reads and writes it as a byte.
      Columns.Add(EGStorage.Factory.NewDataColumn("CDSource", CorrelationName, ENDataType.dtInt, false));

    }

    protected override void Delete(int pRecordIdx) {

      // Deletes the single row whose CDSourceID equals the code held for that record.
      EGStorage.Manager.Execute("delete from " + TableName +
                      "      where CDSourceID = " + GetCodeForColumn(pRecordIdx, "CDSourceID"));
    }

    protected override string GetCheckReferencesSQL(int pRecordIdx) {
      
      // No SQL is supplied for the reference check.
      return null;
      
    }

    protected override string GetCheckUniquenessSQL(int pRecordIdx) {
      
      // No SQL is supplied for the uniqueness check.
      return null;
      
    }

    public void GetForPage(int pID) {
      
      // Loads only the rows whose PageID equals pID. ECCDSourceList.GetForPage calls this.
      GetDataWithFilter(new string[] {"PageID"}, new object[]{pID});
      
    }

  }

}
