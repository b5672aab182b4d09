/*
 * A maskable data item that adds an ENConditionOperator named Operator.
 */
namespace TELLERA.PMU
{
    public interface IEFLAGDataCondition : IEMaskableFLAGData
    {
        ENConditionOperator Operator { get; }
    }
}
