namespace TELLERA.PMU
{
    /// <summary>
    /// Sets the prices for the import register for a TOU prepayment tariff for an AM110R GMPP connected to an SSWG
    /// 
    /// AM110R GMPP is an AM110R using the GMPP register data (values x-0.0) on an SSWG
    /// </summary>
    internal class ECSetPassivePriceMatrixImportAM110RGasMirrorPP : ECSetEnergyPricesSSWGBase
    {
        #region Private Constants ...
        /// <summary>
        /// Maximum number of prices
        /// </summary>
        private const int MAX_PRICES = 8;

        /// <summary>
        /// Maximum number of prices shown on the screen
        /// </summary>
        private const int MAX_VISIBLE_PRICES = 4;
        #endregion

        #region Construction ...
        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="pGroup">Group holding data items</param>
        public ECSetPassivePriceMatrixImportAM110RGasMirrorPP(ECGroupPassivePriceMatrixImportSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassivePriceMatrixImportAM110RGasMirrorPP
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            // The prepayment variant allows twice as many prices as the non-prepayment one.
            return ENPMUSetType.PassivePriceMatrixImportTOUAM110RGasMirrorPP;
        } // GetSetType
        #endregion

        #region Properties ...
        public override int MaxPrices
        {
            // There are 8 prices but only 4 are visible at once.
            get { return MAX_PRICES; }
        } // MaxPrices

        public override int MaxVisiblePrices
        {
            get { return MAX_VISIBLE_PRICES; }
        } // MaxVisiblePrices
        #endregion
    } // ECSetPassivePriceMatrixImportAM110RGasMirrorPP
} // TELLERA.PMU
