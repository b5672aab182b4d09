/*
 * Describes one interval of a day, stored as start and end offsets in seconds from the day's date.
 * It also holds flags taken from a descriptive flag string and the channel values recorded for the
 * interval. The day uses the first period's timestamp, channel config code and demand code to
 * build its new-day record. Timestamps count seconds since EGScheme.DefaultTimestamp and are
 * formatted as 8 hex digits, then passed through ECLib.SwapByteOrder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECIPPeriodV2 : ECBase
    {
        ECIPDayV2 FDay;
        ulong FStartSeconds;
        ulong FEndSeconds;
        bool FHasDLSEvent;
        bool FHasTimeChange;
        bool FHasPartial;
        bool FIsInputModule;

        List<ECIPValueV2> FValues = new List<ECIPValueV2>();

        /// <summary>
        /// pFlagDescs needs at least three entries, read in the order partial, DLS event, time
        /// change. Each flag is set if that text occurs anywhere in pFlags as a substring, and the
        /// input-module flag tests for the literal "InputModule". Minutes are converted to seconds,
        /// so 15 to 30 minutes becomes 900 to 1800.
        /// </summary>
        public ECIPPeriodV2(ECIPDayV2 pDay, ushort pStartMins, ushort pEndMins, string pFlags, string[] pFlagDescs)
        {
            FDay = pDay;
            FStartSeconds = (ulong)(pStartMins * 60);
            FEndSeconds = (ulong)(pEndMins * 60);
            FHasPartial = pFlags.Contains(pFlagDescs[0]);
            FHasDLSEvent = pFlags.Contains(pFlagDescs[1]);
            FHasTimeChange = pFlags.Contains(pFlagDescs[2]);
            FIsInputModule = pFlags.Contains("InputModule");
        }

        public string GetDemandCode(byte pDemandPeriod)
        {
            // Only the listed periods map to their own two-digit text; any other value, including
            // 0, falls back to "30".
            switch (pDemandPeriod)
            {
                case 1:
                    return "01";
                case 2:
                    return "02";
                case 3:
                    return "03";
                case 4:
                    return "04";
                case 5:
                    return "05";
                case 6:
                    return "06";
                case 10:
                    return "10";
                case 15:
                    return "15";
                case 20:
                    return "20";
                case 30:
                    return "30";
                case 60:
                    return "60";
                default:
                    return "30";
            }
        }

        public string GetOffsetTimestamp(ushort pOffsetSeconds)
        {
            // The offset is added to the period start before subtracting the default timestamp,
            // and the cast then truncates any fractional seconds.
            System.TimeSpan TS = FDay.Date.AddSeconds((double)(FStartSeconds + (ulong)pOffsetSeconds)) - EGScheme.DefaultTimestamp;
            return ECLib.SwapByteOrder(string.Format("{0:X8}", (ulong)(TS.TotalSeconds)));
        }

        public string GetTimestamp(byte pDemandPeriod)
        {
            // A partial period that spans exactly one full demand period is stamped 10 seconds
            // after its start. For example, with demand period 15 and a period of 0 to 15 minutes,
            // Length is 900, which equals 15 * 60, so the start plus 10 s is used; otherwise the
            // plain start is used.
            if (IsPartial && (this.Length == (pDemandPeriod * 60)))
            {
                return GetOffsetTimestamp(10);
            }
            else
            {
                return GetOffsetTimestamp(0);
            }
        }

        public bool HasTimeChange { get { return FHasTimeChange; } }
        public bool HasDLSEvent { get { return FHasDLSEvent; } }
        public bool IsPartial { get { return FHasPartial; } }
        /// <summary>
        /// Length is end minus start in seconds, narrowed to ushort.
        /// </summary>
        public ushort Length { get { return (ushort)(FEndSeconds - FStartSeconds); } }
        public ulong EndSeconds { get { return FEndSeconds; } }
        public ulong StartSeconds { get { return FStartSeconds; } }

        public List<ECIPValueV2> Values { get { return FValues; } }

        public string ChannelData
        {
            get
            {
                string lStr = "00";
                foreach (ECIPValueV2 lValue in FValues)
                {
                    lStr = lStr + lValue.AsBCD;
                }
                return lStr;
            }
        }

        public string DebugChannelData
        {
            get
            {
                string lStr = "00";
                foreach (ECIPValueV2 lValue in FValues)
                {
                    lStr = lStr + " " + lValue.AsBCD;
                }
                return lStr;
            }
        }

        public string ChannelConfigCode
        {
            get
            {
                // The result has eight 4-hex-digit slots, one per channel index 0 to 7, and unused
                // slots stay "0000", giving 32 characters. A value's Channel must lie in 0 to 7
                // for the index to be valid. If two values share a channel, the later one
                // overwrites the earlier. For example, a single kW:PhB:Mx value on channel 1 gives
                // "0000012C" followed by 24 zeros.
                string[] lStrs = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    lStrs[i] = "0000";
                }

                foreach (ECIPValueV2 lValue in FValues)
                {
                    lStrs[lValue.Channel] = string.Format("{0:X4}", lValue.Config);
                }
                string lStr = "";
                foreach (string lChannelCode in lStrs )
                {
                    lStr = lStr + lChannelCode;
                }
                return lStr;
            }
        }

        public DateTime StartDate { get { return FDay.Date.AddSeconds((double)FStartSeconds); } }
    }
}
