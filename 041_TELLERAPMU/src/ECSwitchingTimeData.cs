namespace TELLERA.PMU
{
    internal class ECSwitchingTimeData : AppFwk.ECBase, IESwitchingTimeData
    {
        #region Methods

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Season", FSeason);
            AddDebugData(pNode, "Minutes", FMinutes);
            AddDebugData(pNode, "Days", FDays);
            AddDebugData(pNode, "Active Rates", FActiveRates);
            AddDebugData(pNode, "Active MDs", FActiveMDs);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     The Season that this switching time is registered to.
        /// </summary>
        public byte Season
        {
            get
            {
                return FSeason;
            }
            set
            {
                FSeason = value;
            }
        }

        /// <summary>
        ///     The time at which this switching time starts.
        /// </summary>
        public ushort Minutes
        {
            get
            {
                return FMinutes;
            }
            set
            {
                FMinutes = value;
            }
        }

        /// <summary>
        ///     The days of the week that this switching time applies to.
        /// </summary>
        public byte Days
        {
            get
            {
                return FDays;
            }
            set
            {
                FDays = value;
            }
        }

        /// <summary>
        ///     The access state for each TOU register.
        /// </summary>
        public bool[] ActiveRates
        {
            get
            {
                return FActiveRates;
            }
        }

        /// <summary>
        ///     The access state for each MD register.
        /// </summary>
        public bool[] ActiveMDs
        {
            get
            {
                return FActiveMDs;
            }
        }

        #endregion

        #region Implementation

        private byte FSeason = 0;
        private ushort FMinutes = 0;
        private byte FDays = 0;
        /// <summary>
        /// The arrays have fixed sizes, 32 TOU and 8 MD registers, and are readonly, so callers
        /// change entries but can never replace or resize the arrays.
        /// </summary>
        private readonly bool[] FActiveRates = new bool[MAX_TOU_REGISTERS];
        private readonly bool[] FActiveMDs = new bool[MAX_MD_REGISTERS];

        private const int MAX_TOU_REGISTERS = 32;
        private const int MAX_MD_REGISTERS = 8;

        #endregion
    }
}
