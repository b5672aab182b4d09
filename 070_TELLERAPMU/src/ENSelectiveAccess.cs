/*
 * Numbers the selective access modes from 0 to 27 without a gap, so there are 28 modes and every
 * int in that range maps to a name.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations
    public enum ENSelectiveAccess
    {
        /// <summary>
        /// LoadProfileByDate is 0, so an unset ENSelectiveAccess field reads as this mode.
        /// </summary>
        LoadProfileByDate               = 0,
        LoadProfileByDateTime1          = 1,

        MonthlyBillingByDate            = 2,
        DailyBillingByDate              = 3,

        MonthlyBillingBySets            = 4,
        DailyBillingBySets              = 5,

        InstrumentationProfileByDate    = 6,

        LoadProfileByDateTime2          = 7,

        TraceallComms                   = 8,
    
        LoadProfileByDateTime3          = 9,
		
 		HistoricalAccountByDate         = 10,
        HistoricalAccountBySets         = 11,

        HistoricalCreditPPM             = 12,
        HistoricalDebtsPPM              = 13,
        HistoricalDebts2PPM             = 14,
        HistoricalDebts3PPM             = 15,

        MonthlyBillingByDateGM          = 16,
        MonthlyBillingBySetsGM          = 17,

        HistoricalFinancialByDate       = 18,
        HistoricalFinancialBySets       = 19,

        DailyFinancialBillingByDate     = 20,
        DailyFinancialBillingBySets     = 21,

        FinancialSnapshotsByDate        = 22,
        FinancialSnapshotsBySets        = 23,

        /// <summary>
        /// The AM540 MBus channel modes take 24 to 27 in channel order, so channel n is 23 plus n;
        /// for example, channel 3 gives 26.
        /// </summary>
        LoadProfileByDateAM540MBusChannel1 = 24,
        LoadProfileByDateAM540MBusChannel2 = 25,
        LoadProfileByDateAM540MBusChannel3 = 26,
        LoadProfileByDateAM540MBusChannel4 = 27
    }
    #endregion Enumerations
}
