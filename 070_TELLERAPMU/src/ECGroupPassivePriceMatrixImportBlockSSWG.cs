using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Import block prices.
  /// </summary>
  internal class ECGroupPassivePriceMatrixImportBlockSSWG : ECGroupEnergyPricesSSWGBase
  {
    /// <summary>
    /// Import block prices hold up to 64 values.
    /// </summary>
    private const int MAX_PRICES = 64;

    /// <summary>
    /// Constructor.
    /// </summary>
    public ECGroupPassivePriceMatrixImportBlockSSWG(IEDBConnection pDB, IEPage pPage)
      : base(pDB, pPage)
    {
      // Two sets map these prices to the meter items of two meter types.
      Sets.Add(new ECSetPassivePriceMatrixImportBlockSSWG(this));
      Sets.Add(new ECSetPassivePriceMatrixImportBlockAM110RGMPP(this));
    }

    /// <summary>
    /// Selects the unit item.
    /// </summary>
    protected override ENPMUItemType UnitItemType
    {
      get { return ENPMUItemType.PriceMatrixImportActiveEnergyPassiveUnit; }
    }
    /// <summary>
    /// Selects the scalar item.
    /// </summary>
    protected override ENPMUItemType ScalarItemType
    {
      get { return ENPMUItemType.PriceMatrixImportActiveEnergyPassiveScaler; }
    }
    /// <summary>
    /// Selects the value type.
    /// </summary>
    protected override ENPMUItemType ValueItemType
    {
      get { return ENPMUItemType.PriceMatrixImportActiveEnergyPassiveValue; }
    }

    /// <summary>
    /// Specifies the value type of this group.
    /// </summary>
    public override ENPriceType PriceType
    {
      // The price type tells this import block group apart from the export price group, which
      // shares the same base class.
      get { return ENPriceType.ImportBlock; }
    }

    /// <summary>
    /// Gets the maximum number of prices.
    /// </summary>
    public override int MaxPrices
    {
      get { return MAX_PRICES; }
    }
  } //ECGroupPassivePriceMatrixImportBlockSSWG
}
