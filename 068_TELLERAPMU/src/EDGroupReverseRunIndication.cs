/*
 * Declares the ReverseRunIndication table with two boolean columns for the system and per-phase
 * indicators. ImportFromV2 inserts one row for a page with both values.
 * ECGroupReverseRunIndication's ReverseRunSource item has no column here.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Form Options Database Table
    internal class EDGroupReverseRunIndication : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "ReverseRunIndication";
        internal const string SYSTEM_REVERSE_RUN_INDICATOR = "SystemReverseRunIndicator";
        internal const string PER_PHASE_REVERSE_RUN_INDICATOR = "PerPhaseReverseRunIndicator";
        #endregion

        #region Constructors

        public EDGroupReverseRunIndication()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
                                                               {
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_REVERSE_RUN_INDICATOR, ENDBDataType.Boolean, false, false),
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, PER_PHASE_REVERSE_RUN_INDICATOR, ENDBDataType.Boolean, false, false)
                                                               })
        {
            
        }
        #endregion
        #region Methods

        /// <summary>
        /// Both indicator flags are stored as given, and the imported row carries no
        /// ReverseRunSource value.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pSystemReverseRunIndicator, bool pPerPhaseReverseRunIndicator)
        {
            // The names and values arrays line up by position, and GroupID comes from GetNextID on
            // this table just before the insert.
            pDB.Insert(TABLE_NAME, new[] { "GroupID", "PageID", "IsIncluded", SYSTEM_REVERSE_RUN_INDICATOR, PER_PHASE_REVERSE_RUN_INDICATOR },
                        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pSystemReverseRunIndicator, pPerPhaseReverseRunIndicator },
                        true, "CURRENT");
        }
        #endregion
    }
}
