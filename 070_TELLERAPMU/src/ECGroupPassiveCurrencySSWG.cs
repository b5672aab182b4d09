/*
 * Passive currency group built on the double-long-unsigned value base with the name "Currency". It
 * supplies a default value of 100000 with scalar -5, energy type 0 and the passive currency item
 * types, and registers ECSetPassiveCurrencySSWG.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Passive currency group.
  /// </summary>
  public class ECGroupPassiveCurrencySSWG : ECGroupDoubleLongUnsignedValueBase
  {
    public ECGroupPassiveCurrencySSWG(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "Currency", pPage)
    {
      Sets.Add(new ECSetPassiveCurrencySSWG(this));
    }

    protected override sbyte DefaultScalar
    {
      // If applied as a power-of-ten scaler, the default value 100000 with scalar -5 stands for 1.
      get { return -5; }
    }

    protected override UInt32 DefaultValue
    {
      get { return 100000; }
    }

    protected override int EnergyType
    {
      get { return 0; }
    }

    protected override ENPMUItemType ValueItemType
    {
      get { return ENPMUItemType.PassiveCurrency; }
    }
    protected override ENPMUItemType ScalarUnitItemType
    {
      get { return ENPMUItemType.PassiveCurrencyScalerUnit; }
    }
    protected override ENPMUItemType ScalarValueItemType
    {
      get { return ENPMUItemType.PassiveCurrencyScalerValue; }
    }
  } //ECGroupPassiveCurrencySSWG
}
