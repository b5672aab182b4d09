/*
 * Holds one day of instrumentation data: its date plus lists of periods and events that callers
 * fill through the exposed lists. From the first period it builds a new-day record string, and a
 * spaced version for debugging.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECIPDayV2 : ECBase
    {
        DateTime FDate = new DateTime(0);
        List<ECIPPeriodV2> FPeriods = new List<ECIPPeriodV2>();
        List<ECIPEventV2> FEvents = new List<ECIPEventV2>();

        public ECIPDayV2(DateTime pDate)
        {
            FDate = pDate;
        }

        public DateTime Date { get { return FDate; } }
        public List<ECIPEventV2> Events { get { return FEvents; } }
        public List<ECIPPeriodV2> Periods { get { return FPeriods; } }

        /// <summary>
        /// The record is "E4", the period timestamp (8 hex characters), the 32-character channel
        /// config code, the demand code and ten zeros. Only FPeriods[0] is consulted, and an empty
        /// day returns a fixed zero record that carries the default demand code 30.
        /// </summary>
        public string GetNewDayTimestamp(byte pDemandPeriod)
        {
            if (FPeriods.Count > 0)
            {
                return "E4" + FPeriods[0].GetTimestamp(pDemandPeriod) + FPeriods[0].ChannelConfigCode + FPeriods[0].GetDemandCode(pDemandPeriod) + "0000000000";
            }
            else
            {
                return "E40000000000000000000000000000000000000000300000000000";
            }
        }

        /// <summary>
        /// Same fields as GetNewDayTimestamp but separated by spaces, with the trailing ten zeros
        /// shown as a group of 2 and a group of 8.
        /// </summary>
        public string GetDebugNewDayTimestamp(byte pDemandPeriod)
        {
            if (FPeriods.Count > 0)
            {
                return "E4 " + FPeriods[0].GetTimestamp(pDemandPeriod) + " " + FPeriods[0].ChannelConfigCode + " " + FPeriods[0].GetDemandCode(pDemandPeriod) + " 00 00000000";
            }
            else
            {
                return "E4 00000000 00000000000000000000000000000000 30 00 00000000";
            }
        }
    }
}
