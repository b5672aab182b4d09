/*
 * Defines the SpecialDays table: its name, the column names that ECSpecialDay and ECSpecialDayList
 * read and write, the type of each column, and two indexes keyed on page and contract.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database table for Special Days
    /// </summary>
    public class EDSpecialDay : ECDBTable
    {
        #region Constants

        /// <summary>
        /// The name of the table.
        /// </summary>
        public const string TABLE_NAME = "SpecialDays";

        public const string SPECIAL_DAY_ID = "SpecialDayID";

        /// <summary>
        /// The page the row belongs to; together with ContractNumber it forms the filter used to
        /// load one contract's special days.
        /// </summary>
        public const string PAGE_ID = "PageID";

        public const string CONTRACT_NUMBER = "ContractNumber";

        /// <summary>
        /// Slot number within the contract; the list uses it to match rows to its entries.
        /// </summary>
        public const string SPECIAL_DAY_NUMBER = "SpecialDayNumber";

        /// <summary>
        /// ECSpecialDay treats a stored value of 0xFFFF here as an unused slot.
        /// </summary>
        public const string SPECIAL_DAY_INDEX = "SpecialDayIndex";

        /// <summary>
        /// Holds the date's DLMS data in a Varchar column of length 10.
        /// </summary>
        public const string SPECIAL_DAY_DATE = "SpecialDayDate";

        public const string SPECIAL_DAY_DAY_ID = "SpecialDayDayID";
        #endregion
        #region Constructors

        /// <summary>
        /// Instantiate a new EDSpecialDay
        /// </summary>
        public EDSpecialDay()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]{
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SPECIAL_DAY_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CONTRACT_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SPECIAL_DAY_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SPECIAL_DAY_INDEX, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SPECIAL_DAY_DATE, ENDBDataType.Varchar, 10, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SPECIAL_DAY_DAY_ID, ENDBDataType.Integer, false, false)})
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
            // This two-column index covers the PageID and ContractNumber filter that
            // ECSpecialDayList.GetForContract loads with.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID, CONTRACT_NUMBER });
        }

        #endregion
    }
}
