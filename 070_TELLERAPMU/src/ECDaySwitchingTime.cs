/*
 * One switch point in a day: a minute, plus bit masks of the rates and MDs active from it.
 * GetDaySwitches builds these points and orders them by minute only, through CompareTo.
 */
using System;
using System.Xml;

namespace TELLERA.PMU
{
    internal class ECDaySwitchingTime : TELLERA.AppFwk.ECBase, IEDaySwitchingTime
    {
        #region Fields
        private readonly ushort FMinutes;

        private uint FActiveRates;
        private byte FActiveMDs;
        #endregion

        #region Constructors
        public ECDaySwitchingTime(ushort pMinutes)
        {
            FMinutes = pMinutes;
            FActiveRates = 0;
            FActiveMDs = 0;
        }

        /// <summary>
        /// Starts from another point's masks, so the state active before this minute carries
        /// forward.
        /// </summary>
        public ECDaySwitchingTime(ushort pMinutes, IEDaySwitchingTime pSwitchingTime)
        {
            FMinutes = pMinutes;
            FActiveRates = pSwitchingTime.ActiveRates;
            FActiveMDs = pSwitchingTime.ActiveMDs;
        }
        #endregion

        #region Properties
        public ushort Minutes { get { return FMinutes; } }

        public uint ActiveRates { get { return FActiveRates; } }
        public byte ActiveMDs { get { return FActiveMDs; } }
        #endregion

        #region Methods
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Minutes", FMinutes);
            AddDebugData(pNode, "Active Rates", FActiveRates);
            AddDebugData(pNode, "Active MDs", FActiveMDs);
        }

        public int CompareTo(IEDaySwitchingTime pItem)
        {
            return FMinutes.CompareTo(pItem.Minutes);
        }

        /// <summary>
        /// Codes below 1000 set bit pRate-1 of the 32-bit rate mask, so rate 1 is bit 0 and rate 32
        /// is bit 31. Higher codes set bit pRate-1001 of the MD byte, so 1001 is bit 0 and 1008 is
        /// bit 7. RateOff clears the same bits.
        /// </summary>
        public void RateOn(int pRate)
        {
            if (pRate < 1000)
                FActiveRates |= 1u << (pRate - 1);
            else
                FActiveMDs |= (byte)(1 << (pRate - 1001));
        }

        public void RateOff(int pRate)
        {
            if (pRate < 1000)
                FActiveRates &= ~(1u << (pRate - 1));
            else
                FActiveMDs &= (byte)~(1 << (pRate - 1001));
        }
        #endregion
    }
}
