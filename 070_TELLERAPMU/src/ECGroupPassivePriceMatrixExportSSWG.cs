/*
 * Passive export price matrix group that gives the energy prices base its passive export unit,
 * scaler and value item types, reports ENPriceType.Export, caps the list at 8 prices, and
 * registers ECSetPassivePriceMatrixExportSSWG.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECGroupPassivePriceMatrixExportSSWG : ECGroupEnergyPricesSSWGBase
  {
    /// <summary>
    /// Returned as MaxPrices, the number of export prices this group allows.
    /// </summary>
    private const int MAX_PRICES = 8;

    public ECGroupPassivePriceMatrixExportSSWG(IEDBConnection pDB, IEPage pPage)
      : base(pDB, pPage)
    {
      Sets.Add(new ECSetPassivePriceMatrixExportSSWG(this));
    }

    protected override ENPMUItemType UnitItemType
    {
      get { return ENPMUItemType.PriceMatrixExportActiveEnergyPassiveUnit; }
    }

    protected override ENPMUItemType ScalarItemType
    {
      get { return ENPMUItemType.PriceMatrixExportActiveEnergyPassiveScaler; }
    }

    protected override ENPMUItemType ValueItemType
    {
      get { return ENPMUItemType.PriceMatrixExportActiveEnergyPassiveValue; }
    }

    public override ENPriceType PriceType
    {
      get { return ENPriceType.Export; }
    }

    public override int MaxPrices
    {
      get { return MAX_PRICES; }
    }
  } //ECGroupPassivePriceMatrixExportSSWG
}
