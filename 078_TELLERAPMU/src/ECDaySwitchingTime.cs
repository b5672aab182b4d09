using System;
using System.Collections.Generic;

using TELLERA.Base;

namespace TELLERA.PMU
{
    ///<summary>Represents a time when a rate switch can occur for a tariff</summary>
    internal class ECDaySwitchingTime : ECBase, IEDaySwitchingTime
    {
        ///<summary>Minutes past midnight that this switch occurs</summary>
        private ushort FMinutes;
        ///<summary>Bit manipulated rates that are active</summary>
        private uint FActiveRates;
        ///<summary>Bit manipulated rates that are active</summary>
        private byte FActiveMDs;

        ///<summary>Default constructor</summary>
        public ECDaySwitchingTime(ushort pMinutes)
            : base()
        {
            FMinutes = pMinutes;
            FActiveRates = 0;
            FActiveMDs = 0;
        }

        ///<summary>Create a switching time with a minutes offset, supplementing switching times from an existing switch</summary>
        public ECDaySwitchingTime(ushort pMinutes, IEDaySwitchingTime pSwitchingTime)
            : base()
        {
            // Starts with all rates of the given switch in force, for inserting a switch between
            // existing ones.
            FMinutes = pMinutes;
            FActiveRates = pSwitchingTime.ActiveRates;
            FActiveMDs = pSwitchingTime.ActiveMDs;
        }

        #region Exposed Methods

        ///<summary>Turn on the specified rate</summary>
        public void RateOn(int pRate)
        {
            // Rates below 1000 are rate numbers 1 to 32; 1000 and above are MDs numbered from
            // 1001.
            if (pRate < 1000)
            {
                // Rate 1 is bit 0; rate 5 gives 1 shl 4 = 16. Rate 0 or a rate above 32 gives a
                // shift outside the intended bits.
                FActiveRates |= (uint)1 << (pRate - 1);
            }
            else
            {
                // MD 1001 is bit 0 and 1004 bit 3, within the byte.
                FActiveMDs |= (byte)(1 << (pRate - 1001));
            }
        }

        ///<summary>Turn off the specified rate</summary>
        public void RateOff(int pRate)
        {
            if (pRate < 1000)
            {
                FActiveRates &= ~((uint)1 << (pRate - 1));
            }
            else
            {
                // The double cast keeps the inverted mask within one byte.
                FActiveMDs &= (byte) ~(byte) (1 << (pRate - 1001));
            }
        }
        #endregion

        #region Properties

        ///<summary>Minutes past midnight that this switch occurs</summary>
        public ushort Minutes
        {
            get { return FMinutes; }
        }

        ///<summary>Bit manipulated rates that are active</summary>
        public uint ActiveRates
        {
            get { return FActiveRates; }
        }

        ///<summary>Bit manipulated rates that are active</summary>
        public byte ActiveMDs
        {
            get { return FActiveMDs; }
        }
        #endregion
    }

    ///<summary>Compares switch times to allow for a sort</summary>
    internal class ECDaySwitchingTimeComparer : IComparer<IEDaySwitchingTime>
    {
        #region IComparer<IEDaySwitchingTime> Members

        public int Compare(IEDaySwitchingTime p1, IEDaySwitchingTime p2)
        {
            // Orders by minute only; equal minutes keep no defined order.
            return p1.Minutes.CompareTo(p2.Minutes);
        }
        #endregion
    }
}
