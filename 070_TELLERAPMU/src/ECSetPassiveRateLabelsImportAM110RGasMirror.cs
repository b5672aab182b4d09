/*
 * Supplies the fixed limits and gas-specific labels that the shared SSWG rate label logic uses for
 * the AM110R gas mirror import register; every value here is a constant.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets rate labels for the import register for an AM110R GasMirror connected to an SSWG
    /// </summary>
    internal class ECSetPassiveRateLabelsImportAM110RGasMirror : ECSetRateLabelsSSWGBase
    {
        #region Construction ...
        public ECSetPassiveRateLabelsImportAM110RGasMirror(ECGroupRateLabelsSSWGBase pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassiveRateLabelsImportAM110RGasMirror
        #endregion

        #region Overridden Methods ...
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveTariffRateLabelsImportWhAM110RGasMirror;
        }
        #endregion

        #region Overridden Properties ...
        /// <summary>
        /// Marks these labels as gas rather than electricity.
        /// </summary>
        protected override ENCommodityType CommodityType
        {
            get { return ENCommodityType.Gas; }
        }

        protected override string EnergyTypeDescription
        {
            get { return ELTariff.ImportM3; }
        }

        /// <summary>
        /// Block tariffs allow a single rate label, against four for TOU-only tariffs.
        /// </summary>
        protected override int MaxBlockRates
        {
            get { return 1; }
        }

        protected override int MaxTOUOnlyRates
        {
            get { return 4; }
        }

        /// <summary>
        /// Caps each rate label at 12 characters.
        /// </summary>
        public override int MaxLabelLength
        {
            get { return 12; }
        }
        #endregion
    } // ECSetPassiveRateLabelsImportAM110RGasMirror
} // TELLERA.PMU
