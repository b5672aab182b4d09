/*
 * Declares the DisplayTiming table with four integer columns, and ImportFromV2 writes one row for
 * a page with all four values. ECGroupDisplayTiming loads only the auto scroll and manual dwell
 * columns into items.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Form Options Database Table
    internal class EDGroupDisplayTiming : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "DisplayTiming";
        internal const string AUTO_SCROLL_TIME = "AutoScrollTime";
        internal const string MANUAL_DWELL_TIME = "ManualDwellTime";
        /// <summary>
        /// An import stores real values for ErrorSwapTime and LongButtonPressDuration, but
        /// ECGroupDisplayTiming writes 0 into both on each save.
        /// </summary>
        internal const string ERROR_SWAP_TIME = "ErrorSwapTime";
        internal const string LONG_BUTTON_PRESS_DURATION = "LongButtonPressDuration";
        #endregion

        #region Constructors

        public EDGroupDisplayTiming()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
                                                               {
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_SCROLL_TIME, ENDBDataType.Integer, false, false),
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, MANUAL_DWELL_TIME, ENDBDataType.Integer, false, false),
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, ERROR_SWAP_TIME, ENDBDataType.Integer, false, false),
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, LONG_BUTTON_PRESS_DURATION, ENDBDataType.Integer, false, false)
                                                               })
        {
            
        }
        #endregion
        #region Methods

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pAutoScrollTime, byte pManualDwellTime, byte pErrorSwapTime, byte pLongButtonPressDuration)
        {
            // Names and values are matched by position. The four bytes go in the order auto
            // scroll, manual dwell, error swap, long button press, after GroupID, PageID and
            // IsIncluded, and the new GroupID comes from GetNextID on this table.
            pDB.Insert(TABLE_NAME, new[] { "GroupID", "PageID", "IsIncluded", AUTO_SCROLL_TIME, MANUAL_DWELL_TIME, ERROR_SWAP_TIME, LONG_BUTTON_PRESS_DURATION },
                        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pAutoScrollTime, pManualDwellTime, pErrorSwapTime, pLongButtonPressDuration },
                        true, "CURRENT");
        }
        #endregion
    }
}
