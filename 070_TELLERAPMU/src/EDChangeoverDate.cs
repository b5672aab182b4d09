using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Abstract definition of the table which holds Changeover Dates of an PMU page.
  /// </summary>
  public class EDChangeoverDate : ECDBTable
  {
    #region Public Constants

    /// <summary>
    /// The Name of the Changeover Date table in the database (case in-sensitive)
    /// </summary>
    public const string TABLE_NAME = "ChangeoverDate";

    /// <summary>
    /// The Id column of this table.
    /// </summary>
    public const string CHANGEOVER_DATE_ID = "ChangeoverDateID";
    /// <summary>
    /// Column in table which references the group to which a Changeover Date belongs
    /// </summary>
    public const string PAGE_ID = "PageID";
    /// <summary>
    /// The number of this changeover date on page.
    /// </summary>
    public const string SET_NUMBER = "SetNumber";
    /// <summary>
    /// Column in the table which contains the changeover date
    /// </summary>
    public const string CHANGEOVER_DATE = "ChangeoverDate";
    /// <summary>
    /// Column in the table which contains the billing reset bit on a changeover
    /// </summary>
    public const string BILLING_RESET = "BillingReset";
    /// <summary>
    /// Column in the table which contains the season number of this changeover date.
    /// </summary>
    public const string SEASON_NUMBER = "SeasonNumber";
    #endregion Public Constants

    #region Construction

    /// <summary>
    /// <see cref="ECDBTable.ECDBTable"/>
    /// </summary>
    public EDChangeoverDate()
      : base(TABLE_NAME, true, 1, ENDBTableState.Created, new[]
      { 
        EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGEOVER_DATE_ID, ENDBDataType.Integer, true, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, SET_NUMBER, ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGEOVER_DATE, ENDBDataType.Varchar, 4, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_RESET, ENDBDataType.Boolean, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_NUMBER, ENDBDataType.Integer, false, false),
      }) { }
    #endregion Construction

    #region ECDBTable

    /// <summary>
    /// Creates indeces on the table.
    /// </summary>
    /// <param name="pDB"><see cref="ECDBTable.CreateIndices"/></param>
    protected override void CreateIndices(IEDBConnection pDB)
    {
      pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
    }
    #endregion ECDBTable

    #region Import Routines

    /// <summary>
    /// Creates an instance from an version 2 database.
    /// </summary>
    /// <param name="pDB">The version 2 database</param>
    /// <param name="pPageID">The page Id of the page this item belongs to</param>
    /// <param name="pIndex">The index of this item with in the page</param>
    /// <param name="pChangeoverDate">The actual changeover date</param>
    /// <param name="pBillingReset">The billingreset bit</param>
    /// <param name="pSeasonNumber">The season number</param>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, IE16BitActionDate pChangeoverDate, 
                                    bool pBillingReset, int pSeasonNumber)
    {
      // The next free ID is taken from the destination connection just before the insert, so
      // imports must run one at a time.
      int pDestID = pDB.GetNextID(TABLE_NAME, EDChangeoverDate.CHANGEOVER_DATE_ID);

      // The date is stored in its four-character meter form, matching the string column of length
      // 4.
      pDB.Insert(TABLE_NAME, new[]
      { 
        EDChangeoverDate.CHANGEOVER_DATE_ID, EDChangeoverDate.PAGE_ID, EDChangeoverDate.SET_NUMBER, EDChangeoverDate.CHANGEOVER_DATE,
        EDChangeoverDate.BILLING_RESET, EDChangeoverDate.SEASON_NUMBER 
      }, new object[]
      { 
        pDestID, pPageID, pIndex, pChangeoverDate.AsMeterData, pBillingReset, pSeasonNumber
      }, true, "CURRENT");
    }
    #endregion Import Routines
  }

  #region Helper Class

  /// <summary>
  /// Helper class for updating Changeover dates in <see cref="ECChangeoverDateList"/>
  /// </summary>
  internal class ECCODHelper : ECBase, IECODHelper
  {
    #region Private Members

    private readonly int FMonth;
    private readonly int FDay;
    private readonly byte FSeason;
    /// <summary>
    /// Holds one wanted changeover while a new set is built; values never change after
    /// construction.
    /// </summary>
    private readonly ENMatchingDayNumber FDayMatch = ENMatchingDayNumber.ExactDay;
    #endregion Private Members

    #region Construction

    public ECCODHelper(int pMonth, int pDay, byte pSeason, ENMatchingDayNumber pDayMatch)
    {
      FMonth = pMonth;
      FDay = pDay;
      FSeason = pSeason;
      FDayMatch = pDayMatch;
    }
    #endregion Construction

    #region ECBase

    /// <summary>
    /// <see cref="ECBase.AddDebugData"/>
    /// </summary>
    /// <param name="pNode"><see cref="ECBase.AddDebugData"/></param>
    protected override void AddDebugData(System.Xml.XmlNode pNode)
    {
      AddDebugData(pNode, "Month", FMonth);
      AddDebugData(pNode, "Day", FDay);
      AddDebugData(pNode, "Season", FSeason);
      AddDebugData(pNode, "Day Match", FDayMatch);
    }
    #endregion ECBase

    #region IECODHelper

    public int Month
    {
      get { return FMonth; }
    }

    public int Day
    {
      get { return FDay; }
    }

    public byte Season
    {
      get { return FSeason; }
    }

    public ENMatchingDayNumber DayMatch
    {
      get { return FDayMatch; }
    }
    #endregion IECODHelper
  }

  /// <summary>
  /// Helper class for updating Changeover dates in <see cref="ECChangeoverDateList"/>
  /// </summary>
  internal class ECCODHelperList : ECList<IECODHelper>
  {
    #region Private Methods

    /// <summary>
    /// Orders by month*100+day, e.g. 6 June is 606 and sorts before 7 January (701). Entries on the
    /// same day compare equal.
    /// </summary>
    private int DoCompare(IECODHelper p1, IECODHelper p2)
    {
      int lDate1Days = (p1.Month * 100) + p1.Day;
      int lDate2Days = (p2.Month * 100) + p2.Day;
      return lDate1Days.CompareTo(lDate2Days);
    }
    #endregion Private Methods

    #region Public Methods

    public void Sort()
    {
      this.Sort(DoCompare);
    }
    #endregion Public Methods
  }
  #endregion Helper Class
}
