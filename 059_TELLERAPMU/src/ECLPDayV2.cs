/*
 * Holds one day's load-profile periods and turns the first period into a fixed-width new-day
 * record. The record is "E4" plus that period's timestamp, channel-configuration code and demand
 * code, with a spaced variant for debugging.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    internal class ECLPDayV2 : ECBase
    {
        private readonly DateTime FDate = new DateTime(0); //Assigned in Constructor
        /// <summary>
        /// Periods in the order they were added; the new-day record reads only index 0.
        /// </summary>
        private readonly List<ECLPPeriodV2> FPeriods = new List<ECLPPeriodV2>();

        public ECLPDayV2(DateTime pDate)
        {
            FDate = pDate;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Date", FDate);
            AddDebugData(pNode, "Periods", FPeriods);
        }

        public DateTime Date
        {
            get { return FDate; }
        }

        public List<ECLPPeriodV2> Periods
        {
            get { return FPeriods; }
        }

        /// <summary>
        /// Builds 2 + 8 + 4 + 2 = 16 characters, the same width as the all-zero fallback used for a
        /// day with no periods. For example, with a demand period of 30 the tail is "99".
        /// </summary>
        public string GetNewDayTimestamp(byte pDemandPeriod)
        {
            if (FPeriods.Count <= 0) 
            {
                return "E400000000000000";
            }
            return "E4" + FPeriods[0].GetTimestamp(pDemandPeriod) + FPeriods[0].ChannelConfigCode + FPeriods[0].GetDemandCode(pDemandPeriod);
        }

        /// <summary>
        /// Same fields as GetNewDayTimestamp, but separated by single spaces so each part can be
        /// read on its own.
        /// </summary>
        public string GetDebugNewDayTimestamp(byte pDemandPeriod)
        {
            if (FPeriods.Count <= 0) 
            {
                return "E4 00000000 0000 00";
            }
            return "E4 " + FPeriods[0].GetTimestamp(pDemandPeriod) + " " + FPeriods[0].ChannelConfigCode + " " + FPeriods[0].GetDemandCode(pDemandPeriod);
        }
    }
}
