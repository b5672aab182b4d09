/*
 * Describes the SchemePage table, with integer columns SchemeID and PageID, at table version 2,
 * and how existing data is moved to that version. The upgrade to version 2 rewrites the PageType
 * of Page rows that are linked through SchemePage and Scheme to schemes of particular meter
 * families. An import helper inserts a single scheme-page row.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Its constants are also used by ECSchemePage and ECSchemePageList for reading, writing and
  /// filtering rows.
  /// </summary>
  internal class EDSchemePage : ECDBTable
  {
    internal const string TABLE_NAME = "SchemePage";
    internal const string SCHEME_ID = "SchemeID";
    internal const string PAGE_ID = "PageID";

    /// <summary> Creates new instance of ECDBConnection with connection string parameters </summary>
    public EDSchemePage()
      : base(
        TABLE_NAME,
        false,
        2,
        ENDBTableState.Created,
        new IEDBColumn[]{
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_ID, ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, true, false)
                       }
      )
    {
    }

    /// <summary>
    /// Runs the data changes needed to reach pVersion; any version other than 2 leaves the data
    /// unchanged.
    /// </summary>
    protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
    {
      switch (pVersion)
      {
        // Six UPDATE statements share one template. Each sets Page.PageType to a new value where
        // it equals an old value and the PageID appears in a SchemePage row whose Scheme has a
        // given MeterFamily. For example, the first turns type 3002 into 54 for family 13, and the
        // second turns 3002 into 55 for family 11. The subquery joins Scheme on a column also
        // named SchemeID.
        case 2:
          // 3002 -> 54
          pDB.Execute(string.Format(
            "UPDATE {0} " +
            "  SET {1} = {2} " +
            "WHERE {1} = {3} " +
            "  AND {4} IN (SELECT sp.{5} " +
            "                FROM {6} sp " +
            "                JOIN {7} s " +
            "                  ON sp.{8} = s.{9} " +
            "               WHERE s.{10} = {11})",
             EDPage.TABLE_NAME, EDPage.PAGE_TYPE, 54, 3002,
             EDPage.PAGE_ID, EDPage.PAGE_ID,
             TABLE_NAME, EDScheme.TABLE_NAME, SCHEME_ID, SCHEME_ID, EDScheme.METER_FAMILY, 13
          ));
          // 3002 -> 55
          pDB.Execute(string.Format(
            "UPDATE {0} " +
            "  SET {1} = {2} " +
            "WHERE {1} = {3} " +
            "  AND {4} IN (SELECT sp.{5} " +
            "                FROM {6} sp " +
            "                JOIN {7} s " +
            "                  ON sp.{8} = s.{9} " +
            "               WHERE s.{10} = {11})",
             EDPage.TABLE_NAME, EDPage.PAGE_TYPE, 55, 3002,
             EDPage.PAGE_ID, EDPage.PAGE_ID,
             TABLE_NAME, EDScheme.TABLE_NAME, SCHEME_ID, SCHEME_ID, EDScheme.METER_FAMILY, 11
          ));
          // 7003 -> 56
          pDB.Execute(string.Format(
            "UPDATE {0} " +
            "  SET {1} = {2} " +
            "WHERE {1} = {3} " +
            "  AND {4} IN (SELECT sp.{5} " +
            "                FROM {6} sp " +
            "                JOIN {7} s " +
            "                  ON sp.{8} = s.{9} " +
            "               WHERE s.{10} = {11})",
             EDPage.TABLE_NAME, EDPage.PAGE_TYPE, 56, 7003,
             EDPage.PAGE_ID, EDPage.PAGE_ID,
             TABLE_NAME, EDScheme.TABLE_NAME, SCHEME_ID, SCHEME_ID, EDScheme.METER_FAMILY, 13
          ));
          // 3002 -> 1049
          pDB.Execute(string.Format(
            "UPDATE {0} " +
            "  SET {1} = {2} " +
            "WHERE {1} = {3} " +
            "  AND {4} IN (SELECT sp.{5} " +
            "                FROM {6} sp " +
            "                JOIN {7} s " +
            "                  ON sp.{8} = s.{9} " +
            "               WHERE s.{10} = {11})",
             EDPage.TABLE_NAME, EDPage.PAGE_TYPE, 1049, 3002,
             EDPage.PAGE_ID, EDPage.PAGE_ID,
             TABLE_NAME, EDScheme.TABLE_NAME, SCHEME_ID, SCHEME_ID, EDScheme.METER_FAMILY, 16
          ));
          // 4008 -> 1048
          pDB.Execute(string.Format(
            "UPDATE {0} " +
            "  SET {1} = {2} " +
            "WHERE {1} = {3} " +
            "  AND {4} IN (SELECT sp.{5} " +
            "                FROM {6} sp " +
            "                JOIN {7} s " +
            "                  ON sp.{8} = s.{9} " +
            "               WHERE s.{10} = {11})",
             EDPage.TABLE_NAME, EDPage.PAGE_TYPE, 1048, 4008,
             EDPage.PAGE_ID, EDPage.PAGE_ID,
             TABLE_NAME, EDScheme.TABLE_NAME, SCHEME_ID, SCHEME_ID, EDScheme.METER_FAMILY, 13
          ));
          // 3004 -> 1050
          pDB.Execute(string.Format(
            "UPDATE {0} " +
            "  SET {1} = {2} " +
            "WHERE {1} = {3} " +
            "  AND {4} IN (SELECT sp.{5} " +
            "                FROM {6} sp " +
            "                JOIN {7} s " +
            "                  ON sp.{8} = s.{9} " +
            "               WHERE s.{10} = {11})",
             EDPage.TABLE_NAME, EDPage.PAGE_TYPE, 1050, 3004,
             EDPage.PAGE_ID, EDPage.PAGE_ID,
             TABLE_NAME, EDScheme.TABLE_NAME, SCHEME_ID, SCHEME_ID, EDScheme.METER_FAMILY, 13
          ));
          // Each statement matches only its old type, so a page changed by an earlier statement is
          // not changed again. For example, a 3002 page linked to schemes of families 13 and 11
          // ends as 54, because the family 13 statement runs first.
          break;
      }
    }

    /// <summary>
    /// Adds a single SchemePage row for the given scheme and page. Unlike
    /// EDSchemeMeter.ImportFromV2, it takes one ID rather than a list.
    /// </summary>
    public static void ImportFromV2(IEDBConnection pDB, int pSchemeID, int pPageID)
    {
      // now perform some insert ops to populate it
      pDB.Insert(TABLE_NAME, 
        new string[] { SCHEME_ID, PAGE_ID}, 
        new object[] { pSchemeID, pPageID }, 
        true, "CURRENT");
    }
  }
}
