using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    //= Load Profile Configuration
    /// <summary>
    /// A wrapper for a configuration change
    /// </summary>
    internal class ECLoadProfileConfiguration : ECBase
    {
        private int FPeriod;
        /// <summary>
        /// Bit set means the channel is active; no channel count or bit order is enforced here.
        /// </summary>
        private int FActive;
        private bool FIsDLS;

        #region debug
        // ---------------------------------------------------------------
        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Period", FPeriod);
            AddDebugData(pNode, "Active Channels Mask", FActive);
            AddDebugData(pNode, "Is DLS?", FIsDLS);
        }
        #endregion

        //- Properties

        //= int
        //= The scaling period for this configuration in minutes.
        public int Period
        {
            get
            {
                return FPeriod;
            }
            set
            {
                FPeriod = value;
            }
        }

        //= int
        //= A bitmask where 1s indicate an active channel.
        public int Active
        {
            get
            {
                return FActive;
            }
            set
            {
                FActive = value;
            }
        }

        //= Boolean
        //= True if this is a Daylight Savings timestamp
        public bool IsDLS
        {
            get
            {
                return FIsDLS;
            }
            set
            {
                FIsDLS = value;
            }
        }

    }
}
