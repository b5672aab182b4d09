/*
 * Describes the SchemeMeter table, which has two integer columns, SchemeID and MeterType, at table
 * version 1. It also offers two static helpers. One counts the rows that pair a scheme with a
 * meter type, to test compatibility. The other inserts one row for each meter type in a given
 * list.
 */
using System.Collections.Generic;
using System.Data;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>Implementation of the database access functionality for the SchemeMeter table. </summary>
  internal class EDSchemeMeter : ECDBTable
    
  {
    internal const string TABLE_NAME = "SchemeMeter";
    internal const string SCHEME_ID = "SchemeID";
    internal const string METER_TYPE = "MeterType";
    
    /// <summary> Creates new instance of ECDBConnection with connection string parameters </summary>
    public EDSchemeMeter()
      : base(
        TABLE_NAME,
        false,
        1,
        ENDBTableState.Created,
        new IEDBColumn[]{
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_ID, ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TYPE, ENDBDataType.Integer, true, false)
                       }
      )
    { }

    /// <summary>
    /// Formats both integers straight into the SQL text, counts the rows that pair them, and
    /// returns true only for a count above zero.
    /// </summary>
    public static bool CheckSchemeCompatibilityWithMeterType(IEDBConnection pDB, int pSchemeID, ENMeterType pMeterType)
    {
      List<IEDBResult> lResult = pDB.GetDataSet(string.Format(
        "SELECT count(*) AS result " +
         " FROM SchemeMeter WHERE SchemeID = {0} " +
         "  AND MeterType = {1}",
        pSchemeID, (int)pMeterType
      ));
      // An empty result set gives false, and so does a missing result column, which is read as -1.
      return lResult.Count > 0 && lResult[0].GetValue<int>("result", -1) > 0;
    }

    public static void ImportFromV2(IEDBConnection pDB, int pSchemeID, IEMeterTypeList pCompat)
    {
      // now perform some insert ops to populate it
      foreach (IEMeterType mt in pCompat)
      {
        // One insert is made for each meter type in the list, so an empty list inserts nothing.
        pDB.Insert(TABLE_NAME, 
          new string[] { SCHEME_ID, METER_TYPE }, 
          new object[] { pSchemeID, (int)mt.MeterType }, 
          true, "CURRENT");
      }
    }
  }
}
