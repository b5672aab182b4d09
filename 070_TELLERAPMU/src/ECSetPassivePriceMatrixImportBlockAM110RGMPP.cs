using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets the prices for the import register for a block prepayment tariff for an AM110R GMPP connected to an SSWG
    /// 
    /// AM110R GMPP is an AM110R using the GMPP register data (values x-0.0) on an SSWG
    /// </summary>
    internal class ECSetPassivePriceMatrixImportBlockAM110RGMPP : ECSetEnergyPricesBlockSSWGBase
    {
        #region Private Constants ...
        /// <summary>
        /// Maximum number of rates
        /// </summary>
        private const int MAX_RATES = 1;
        /// <summary>
        /// Four blocks on a single rate.
        /// </summary>
        private const int MAX_BLOCKS = 4;

        /// <summary>
        /// Maximum number of prices
        /// </summary>
        private const int MAX_PRICES = 8;
        #endregion

        #region Construction ...
        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="pGroup">Group holding data items</param>
        public ECSetPassivePriceMatrixImportBlockAM110RGMPP(ECGroupPassivePriceMatrixImportBlockSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassivePriceMatrixImportBlockAM110RGMPP
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassivePriceMatrixImportBlockAM110RGMPP;
        } // GetSetType
        #endregion

        #region Public Methods ...
        /// <summary>
        /// Rates are numbered from 1, so only rate 1 is shown, since MaxRates is 1; rate 0 also
        /// passes this test.
        /// </summary>
        public override bool ShowRate(int pRate)
        {
            // Uses MaxRates so that a subclass override changes this too.
            return pRate <= MaxRates;

        } // ShowRate
        #endregion

        #region Properties ...
        public override bool HasCombined
        {
            get { return false; }
        } // HasCombined

        public override int MaxPrices
        {
            get { return MAX_PRICES; }
        } // MaxPrices

        public override int MaxRates
        {
            get { return MAX_RATES; }
        } // MaxRates

        public override int MaxBlocks
        {
            get { return MAX_BLOCKS; }
        } // MaxBlocks
        #endregion
    } // ECSetPassivePriceMatrixImportBlockAM110RGMPP
} // TELLERA.PMU
