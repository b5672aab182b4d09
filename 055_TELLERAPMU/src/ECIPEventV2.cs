/*
 * Records one timestamped status event within a day, with the channel values captured for it. Its
 * time is the owning day's date plus the stored hour, minute and second. The event renders itself
 * as record fragments: an 8-hex-digit status, a seconds-since-EGScheme.DefaultTimestamp timestamp,
 * and channel data built from each value's AsBCD. A handled flag lets callers mark it once
 * processed; this class has no way to clear it.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECIPEventV2 : ECBase
    {
        ECIPDayV2 FDay;
        ushort FHour = 0;
        ushort FMinute = 0;
        ushort FSecond = 0;
        uint FStatus = 0;
        bool FIsHandled = false;

        List<ECIPValueV2> FValues = new List<ECIPValueV2>();

        public ECIPEventV2(ECIPDayV2 pDay, uint pStatus, ushort pHour, ushort pMinute, ushort pSecond)
        {
            FDay = pDay;
            FStatus = pStatus;
            FHour = pHour;
            FMinute = pMinute;
            FSecond = pSecond;
        }

        public void SetHandled()
        {
            FIsHandled = true;
        }

        public List<ECIPValueV2> Values { get { return FValues; } }

        public string ChannelData
        {
            get
            {
                // The output starts with "00" and appends each value's 8-character AsBCD in list
                // order. For example, two values give 2 + 16 = 18 characters, and no values give
                // just "00".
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
        
        public DateTime EventTime { get { return FDay.Date.AddHours(FHour).AddMinutes(FMinute).AddSeconds(FSecond); } }
        public bool IsHandled { get { return FIsHandled; } }
        /// <summary>
        /// The status is formatted as exactly 8 uppercase hex digits before ECLib.SwapByteOrder is
        /// applied.
        /// </summary>
        public string StatusStr { get { return ECLib.SwapByteOrder(string.Format("{0:X8}", FStatus)); } }

        public string Timestamp
        {
            get
            {
                // The cast to ulong drops fractional seconds. For example, 3661.7 seconds after
                // the default timestamp becomes 3661, formatted as "00000E4D" before the swap.
                System.TimeSpan TS = EventTime - EGScheme.DefaultTimestamp;
                return ECLib.SwapByteOrder(string.Format("{0:X8}", (ulong)(TS.TotalSeconds)));
            }
        }
    }
}
