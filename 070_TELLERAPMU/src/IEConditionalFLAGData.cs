using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for conditional FLAG data
    /// </summary>
    public interface IEConditionalFLAGData : IEFLAGDataDefinition, IEBase
    {
        /// <summary>
        /// Gets the conditions.
        /// </summary>
        IEFLAGDataConditionList Conditions { get; }
    }
}
