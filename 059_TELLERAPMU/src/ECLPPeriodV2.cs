/*
 * Models one load-profile period within a day and encodes it as hex-text fields. The constructor
 * turns a flag description string into a flag byte and three booleans by matching it against a
 * table of labels. The encoders then produce the period's little-endian timestamp, its
 * channel-bitmap code, a demand-period code, and the channel-data string. The channel-data string
 * is the flag byte followed by each value's six-character encoding. Times are kept as seconds from
 * the owning day's midnight, so StartDate and the timestamps depend on FDay.Date.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Xml;
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECLPPeriodV2 : ECBase
    {
        /// <summary>
        /// Owning day; its Date is the base that the start and end seconds are added to.
        /// </summary>
        private readonly ECLPDayV2 FDay;
        /// <summary>
        /// Seconds after the day's midnight, converted from the minute arguments (for example 90
        /// min becomes 5400 s).
        /// </summary>
        private readonly ulong FStartSeconds, FEndSeconds;
        private readonly byte FFlags;
        private readonly bool FHasDLSEvent, FHasTimeChange, FHasPartial;
        private readonly List<ECLPValueV2> FValues = new List<ECLPValueV2>();

        /// <summary>
        /// pFlagDescs must hold at least 11 labels. Indexes 0 to 7 become bits 0 to 7 of FFlags,
        /// and 8, 9 and 10 set the partial, DLS-event and time-change booleans. A label counts if
        /// it appears anywhere in pFlags as a substring.
        /// </summary>
        public ECLPPeriodV2(ECLPDayV2 pDay, ushort pStartMins, ushort pEndMins, string pFlags, string[] pFlagDescs)
        {
            FDay = pDay;
            FStartSeconds = (ulong)(pStartMins * 60);
            FEndSeconds = (ulong)(pEndMins * 60);

            FFlags = 0;
            for (byte i = 0; i < 8; i++)
            {
                if (pFlags.Contains(pFlagDescs[i]))
                {
                    FFlags |= (byte)(1 << i);
                }
            }
            FHasPartial = pFlags.Contains(pFlagDescs[8]);
            FHasDLSEvent = pFlags.Contains(pFlagDescs[9]);
            FHasTimeChange = pFlags.Contains(pFlagDescs[10]);
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Day", FDay);
            AddDebugData(pNode, "Start Seconds", FStartSeconds);
            AddDebugData(pNode, "End Seconds", FEndSeconds);
            AddDebugData(pNode, "Flags", FFlags);
            AddDebugData(pNode, "Has DLS Event?", FHasDLSEvent);
            AddDebugData(pNode, "Has Time Change?", FHasTimeChange);
            AddDebugData(pNode, "Has Partial?", FHasPartial);
            AddDebugData(pNode, "Values", FValues);
        }

        /// <summary>
        /// Maps a demand period in minutes to a two-character code, for example 15 becomes "77" and
        /// 60 becomes "AA". Any value not listed, such as 45, falls to "99", the same code as 30.
        /// </summary>
        public string GetDemandCode(byte pDemandPeriod)
        {
            switch (pDemandPeriod)
            {
                case 1: return "00";
                case 2: return "11";
                case 3: return "22";
                case 4: return "33";
                case 5: return "44";
                case 6: return "55";
                case 10: return "66";
                case 15: return "77";
                case 20: return "88";
                case 30: return "99";
                case 60: return "AA";
                default: return "99";
            }
        }

        /// <summary>
        /// Seconds from EGScheme.DefaultTimestamp to this period's start plus the offset, truncated
        /// to whole seconds. They are written as eight uppercase hex digits and then passed through
        /// EGFwk.SwapByteOrder.
        /// </summary>
        public string GetOffsetTimestamp(ushort pOffsetSeconds)
        {
            TimeSpan lTSDate = FDay.Date.AddSeconds(FStartSeconds + pOffsetSeconds) - EGScheme.DefaultTimestamp;
            return EGFwk.SwapByteOrder(string.Format("{0:X8}", (UInt64)lTSDate.TotalSeconds));
        }

        public string GetTimestamp(byte pDemandPeriod)
        {
            // The length test converts the demand period from minutes to seconds, for example 30
            // becomes 1800 s. The partial flag alone does not shift the timestamp.
            if (IsPartial && Length == (pDemandPeriod * 60)) //If it is a partial period at end of day i.e. last period of last day.
            {
                return GetOffsetTimestamp(10);
            }
            else
            {
                return GetOffsetTimestamp(0);
            }
        }

        public ushort ChannelConfig
        {
            // ORs one bit per value, using bit n for channels 0 to 6 and bit n+1 for channels
            // above 6. So channel 3 sets 0x0008, channel 7 sets 0x0100, and bit 7 is never set.
            // The ushort cast drops anything above bit 15.
            get { return FValues.Aggregate<ECLPValueV2, ushort>(0, (pCurrent, pValue) => (ushort)(pCurrent | (1 << pValue.Channel + ((pValue.Channel > 6) ? 1 : 0)))); }
        }

        public string ChannelConfigCode
        {
            // Four uppercase hex digits, for example channels 0 and 1 give "0003".
            get { return string.Format("{0:X4}", ChannelConfig); }
        }

        public bool HasTimeChange
        {
            get { return FHasTimeChange; }
        }

        public bool HasDLSEvent
        {
            get { return FHasDLSEvent; }
        }

        public bool IsPartial
        {
            get { return FHasPartial; }
        }

        public ushort Length
        {
            // Period length in seconds, computed from the stored start and end.
            get { return (ushort)(FEndSeconds - FStartSeconds); }
        }

        public ulong EndSeconds
        {
            get { return FEndSeconds; }
        }

        public ulong StartSeconds
        {
            get { return FStartSeconds; }
        }

        public List<ECLPValueV2> Values
        {
            get { return FValues; }
        }

        public string ChannelData
        {
            get
            {
                // Two hex digits of the flag byte come first, then each value's AsBCD in list
                // order, for example flags 5 with one value 12.5 give "05125003".
                string lChannelData = string.Format("{0:X2}", FFlags);
                return FValues.Aggregate<ECLPValueV2, string>(lChannelData, (pCurrent, pValue) => pCurrent + pValue.AsBCD);
            }
        }

        public string DebugChannelData
        {
            get
            {
                string lChannelData = string.Format("{0:X2}", FFlags);
                return FValues.Aggregate<ECLPValueV2, string>(lChannelData, (pCurrent, pValue) => pCurrent + " " + pValue.AsBCD);
            }
        }

        public DateTime StartDate
        {
            get { return FDay.Date.AddSeconds(FStartSeconds); }
        }
    }
}
