/*
 * Declares the polyphase tariff base shared by the A1120, A1700 and AMI tariff contracts. It holds
 * changeover, exclusion and switching time lists, CRC calculation with a ChecksumHoldoff flag, and
 * billing reset and group flags. UpdateMonthCOD, UpdateDayCOD and UpdateAdvancedCOD update a
 * season by month, by day offset, or by start and next dates.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetPolyphaseTariffBase
    {
        void CalculateTariffCRC();
        IEChangeoverDateList ChangeoverDates { get; }
        bool ChecksumHoldoff { get; set;}
        bool DoBillingReset { get; set; }
        IEExclusionDateList ExclusionDates { get; }
        List<IESelection<Int32>> GetAvailableSources();
        IESeasonDefinition GetSeasonDefinition(Int32 pSeason);
        bool IsGroupIncluded { get; set; }
        int SchemeID { get; }
        IESwitchingTimeList SwitchingTimes { get; }
        void UpdateAdvancedCOD(Byte pSeason, IE16BitActionDate pStart, IE16BitActionDate pNext, Boolean pDoBillingReset);
        void UpdateDayCOD(byte pSeason, Int32 pDayOffset, Boolean pDoBillingReset, Boolean pDragging);
        void UpdateMeterSwitchingTimes();
        void UpdateMonthCOD(Byte pSeason, Int32 pMonth, Boolean pDoBillingReset);
   }
}
