namespace TELLERA.PMU
{
    /// <summary>
    /// Sets the prices for the import register for a TOU only tariff for an AM110R GMPP connected to an SSWG
    /// </summary>
    internal class ECSetPassivePriceMatrixImportAM110RGasMirror : ECSetEnergyPricesSSWGBase
    {
        #region Private Constants ...
        /// <summary>
        /// Maximum number of prices
        /// </summary>
        private const int MAX_PRICES = 4;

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
        public ECSetPassivePriceMatrixImportAM110RGasMirror(ECGroupPassivePriceMatrixImportSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassivePriceMatrixImportAM110RGasMirror
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            // Set type for the four-price TOU import matrix.
            return ENPMUSetType.PassivePriceMatrixImportTOUAM110RGasMirror;
        } // GetSetType
        #endregion

        #region Properties ...
        public override int MaxPrices
        {
            // All four prices fit on screen, so the visible count is the same as the total.
            get { return MAX_PRICES; }
        } // MaxPrices

        public override int MaxVisiblePrices
        {
            get { return MAX_VISIBLE_PRICES; }
        } // MaxVisiblePrices
        #endregion
    } // ECSetPassivePriceMatrixImportAM110RGasMirror
} // TELLERA.PMU
