/*
 * Passive variant of the gas-mirror block tariff configuration. It supplies the PassiveBlock item
 * types to the shared base and registers an ECSetPassiveBlockTariffConfigurationAM110RGMPP for
 * this group.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGroupPassiveBlockTariffConfigurationAM110RGMPP : ECGroupBlockTariffConfigurationAM110RGasMirrorBase
    {

        public ECGroupPassiveBlockTariffConfigurationAM110RGMPP(IEDBConnection pDB, IEPage pPage) :
            base(pDB, pPage)
        {
            Sets.Add(new ECSetPassiveBlockTariffConfigurationAM110RGMPP(this));
        }

        protected override ENPMUItemType StartTimeItemType { get { return ENPMUItemType.PassiveBlockStartTime; } }
        protected override ENPMUItemType PeriodItemType { get { return ENPMUItemType.PassiveBlockPeriod; } }
        protected override ENPMUItemType PeriodScalarItemType { get { return ENPMUItemType.PassiveBlockPeriodScalar; } }
        protected override ENPMUItemType PeriodUnitItemType { get { return ENPMUItemType.PassiveBlockPeriodUnit; } }
        /// <summary>
        /// The value the base exposes as ResolvingPeriod gets the PassiveBlockThresholdMask item
        /// type.
        /// </summary>
        protected override ENPMUItemType ResolvingPeriodType { get { return ENPMUItemType.PassiveBlockThresholdMask; } }
    }
}
