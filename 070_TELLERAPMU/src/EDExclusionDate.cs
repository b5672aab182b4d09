/*
 * Defines the ExclusionDate table with six columns, holding the date as four-character text and
 * every other column as an integer. It adds an index on PageID and offers a helper that inserts
 * one row under the next free ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class EDExclusionDate : ECDBTable
  {
    #region Constants and Enums
    // table name
    public const string TABLE_NAME = "ExclusionDate";
    // column names
    public const string EXCLUSION_DATE_ID = "ExclusionDateID";
    public const string PAGE_ID = "PageID";
    public const string SET_NUMBER = "SetNumber";
    public const string EXCLUSION_DATE = "ExclusionDate";
    public const string DAY_NUMBER = "DayNumber";
    public const string SEASON_NUMBER = "SeasonNumber";
    #endregion

    public EDExclusionDate()
      : base(TABLE_NAME, true, 1, ENDBTableState.Created,
      EGFwk.Factory.NewDBColumn(TABLE_NAME, EXCLUSION_DATE_ID, ENDBDataType.Integer, true, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, SET_NUMBER, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, EXCLUSION_DATE, ENDBDataType.Varchar, 4, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_NUMBER, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_NUMBER, ENDBDataType.Integer, false, false)
    )
    {
    }

    protected override void CreateIndices(IEDBConnection pDB)
    {
      // Page-level loads in the list filter on PageID, which this index serves.
      pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
    }

    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, IE16BitActionDate pExclusionDate,
      byte pDay, byte pSeason)
    {
      pDB.Insert(TABLE_NAME,
        new string[] { EXCLUSION_DATE_ID, PAGE_ID, SET_NUMBER, EXCLUSION_DATE, DAY_NUMBER, SEASON_NUMBER },
        new object[] { pDB.GetNextID(TABLE_NAME, EXCLUSION_DATE_ID), pPageID, pIndex, pExclusionDate.AsMeterData, pDay, pSeason },
        true, "CURRENT");
    }
  }
}
