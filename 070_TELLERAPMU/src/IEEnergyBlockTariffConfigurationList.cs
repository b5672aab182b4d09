using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEEnergyBlockTariffConfigurationList : IEPersistedList<IEEnergyBlockTariffConfiguration>
    {
    }
}
