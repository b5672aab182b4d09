/*
 * Passive block tariff configuration group that supplies the passive item types for block start
 * time, period, period scalar and period unit to its base class, and registers
 * ECSetPassiveBlockTariffConfigurationSSWG.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECGroupPassiveBlockTariffConfigurationSSWG : ECGroupBlockTariffConfigurationSSWGBase
  {
    public ECGroupPassiveBlockTariffConfigurationSSWG(IEDBConnection pDB,IEPage pPage)
      : base(pDB,pPage)
    {
      Sets.Add(new ECSetPassiveBlockTariffConfigurationSSWG(this));
    }

    protected override ENPMUItemType StartTimeItemType
    {
      get { return ENPMUItemType.PassiveBlockStartTime; }
    }

    protected override ENPMUItemType PeriodItemType
    {
      get { return ENPMUItemType.PassiveBlockPeriod; }
    }

    protected override ENPMUItemType PeriodScalarItemType
    {
      get { return ENPMUItemType.PassiveBlockPeriodScalar; }
    }

    protected override ENPMUItemType PeriodUnitItemType
    {
      get { return ENPMUItemType.PassiveBlockPeriodUnit; }
    }
  } //ECGroupPassiveBlockTariffConfigurationSSWG
}
