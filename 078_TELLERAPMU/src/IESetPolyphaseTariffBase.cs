using TELLERA.SchemeBase;
using TELLERA.Base;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base Class for tariff settings for polyphase meters									
    /// </summary>
    public interface IESetPolyphaseTariffBase
    {
        /// <summary>
        /// Updates the Metadata that controls the CRC checksum on this tariff
        /// </summary>
        void CalculateTariffCRC();

        /// <summary>
        /// The change over dates for this tariff
        /// </summary>
        IEChangeoverDateList ChangeoverDates { get; }

        /// <summary>
        /// True to hold off recalculation of CRC checksum, otherwise false
        /// </summary>
        bool ChecksumHoldoff { get; set; }

        /// <summary>
        /// True to include a Billing Reset on all new changeover dates
        /// </summary>
        bool DoBillingReset { get; set; }

        /// <summary>
        /// Return all the exclusion dates for this tariff
        /// </summary>
        IEExclusionDateList ExclusionDates { get; }

        /// <summary>
        /// Helper to load the Selections used in the source definitions
        /// </summary>
        IESelectionList GetAvailableSources();

        /// <summary>
        /// Get the season definition corresponding the the season ID given
        /// </summary>
        /// <param name="pSeason">The ID of the season to return</param>
        IESeasonDefinition GetSeasonDefinition(int pSeason);

        /// <summary>
        /// True if the currently selected group is part of this tariff
        /// </summary>
        bool IsGroupIncluded { get; set; }

        /// <summary>
        /// The schema ID of the current tariff as stored in the DB
        /// </summary>
        int SchemeID { get; }
        
        /// <summary>
        /// The switching times, used to host ECs
        /// </summary>
        IESwitchingTimeList SwitchingTimes { get; }

        /// <summary>
        /// Update a set of CODs from a list of COD helpers and an advanced CODs manager
        /// </summary>
        /// <param name="pSeason">The season in which the advanced CODs are to be used</param>
        /// <param name="pStart">The first CODs's helper object</param>
        /// <param name="pNext">The second CODs's helper object</param>
        /// <param name="pDoBillingReset">True to enable a billing reset on the advanced CODs</param>
        void UpdateAdvancedCODs(byte pSeason, IE16BitActionDate pStart, IE16BitActionDate pNext, bool pDoBillingReset);

        /// <summary>
        /// Bulk change the days profile for a set of xontiguous days
        /// </summary>
        /// <param name="pSeason">Season for which to updaate the Day Definitions</param>
        /// <param name="pDayOffset">Day offset from beginning of year for which to start updating</param>
        /// <param name="pDoBillingReset">True if CODs should be created using billing reset</param>
        /// <param name="pDragging">True if this operation is part of an in-progress drag - more to come</param>
        void UpdateDayCODs(byte pSeason, int pDayOffset, bool pDoBillingReset, bool pDragging);

        /// <summary>
        /// Refresh the information a switching time collection gets from an associated set
        /// </summary>
        void UpdateMeterSwitchingTimes();

        /// <summary>
        /// Bulk change the season and billing reset for a whole month
        /// </summary>
        /// <param name="pSeason">Season for which to updaate the Day Definitions</param>
        /// <param name="pMonth">Month to update</param>
        /// <param name="pDoBillingReset">True if CODs should be created using billing reset</param>
        void UpdateMonthCODs(byte pSeason, int pMonth, bool pDoBillingReset);
    }
}
