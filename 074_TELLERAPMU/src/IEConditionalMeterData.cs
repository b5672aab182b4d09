/*
 * Meter data definition that also carries a list of conditions.
 */
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
    public interface IEConditionalMeterData : IEMeterDataDefinition, IEBase
    {
        IEMeterDataConditionList Conditions { get; }
    }
}
