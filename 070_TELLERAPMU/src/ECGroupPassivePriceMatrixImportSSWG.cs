/*
 * Supplies the import-side price matrix group to its shared base. The constructor registers three
 * sets, and the overrides tell the base three things: which item types carry the unit, the scaler
 * and the price values, that the prices are of type ImportTOU, and that at most MAX_PRICES of them
 * apply.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGroupPassivePriceMatrixImportSSWG : ECGroupEnergyPricesSSWGBase
    {
        #region Constants

        /// <summary>
        /// Handed to the base only through the MaxPrices override below.
        /// </summary>
        private const int MAX_PRICES = 64;

        #endregion

        #region Construction

        public ECGroupPassivePriceMatrixImportSSWG(IEDBConnection pDB, IEPage pPage) : base(pDB, pPage)
        {

            // Each set receives this group as its owner.
            Sets.Add(new ECSetPassivePriceMatrixImportAS300PSSWG(this));
            Sets.Add(new ECSetPassivePriceMatrixImportAM110RGasMirror(this));
            Sets.Add(new ECSetPassivePriceMatrixImportAM110RGasMirrorPP(this));
        }

        #endregion

        #region Overrides

        protected override ENPMUItemType UnitItemType
        {
            get { return ENPMUItemType.PriceMatrixImportActiveEnergyPassiveUnit; }
        }
        protected override ENPMUItemType ScalarItemType
        {
            get { return ENPMUItemType.PriceMatrixImportActiveEnergyPassiveScaler; }
        }
        protected override ENPMUItemType ValueItemType
        {
            get { return ENPMUItemType.PriceMatrixImportActiveEnergyPassiveValue; }
        }
        public override ENPriceType PriceType
        {
            get { return ENPriceType.ImportTOU; }
        }

        public override int MaxPrices
        {
            get { return MAX_PRICES; }
        }

        #endregion
   }
}
