/*
 * Declares the DisplayOverrides table with one boolean MeterError column, and ImportFromV2 inserts
 * one row for a page carrying that flag.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Form Options Database Table
    internal class EDGroupDisplayOverrides : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "DisplayOverrides";
        internal const string METER_ERROR = "MeterError";
        #endregion

        #region Constructors

        public EDGroupDisplayOverrides()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
                                                               {
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ERROR, ENDBDataType.Boolean, false, false)
                                                               })
        {
            
        }
        #endregion
        #region Methods

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pMeterError)
        {
            // GetNextID is called before the insert to pick the new GroupID. The column names and
            // values arrays are paired by position, so both must keep the same order.
            pDB.Insert(TABLE_NAME, new[] { "GroupID", "PageID", "IsIncluded", METER_ERROR },
                        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pMeterError },
                        true, "CURRENT");
        }
        #endregion
    }
}
