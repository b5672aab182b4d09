using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Items that may appear in an A1700 tariff with CDn and SDn Behaviour
    /// </summary>
    public interface IESetA1700CDSDTariffBase : IESetA1700CDTariffBase
    {
        /// <summary>
        /// Sources updated from the current selections
        /// </summary>
        IESDSourceList SDSources { get; }

        /// <summary>
        /// Available sources for SD219/999 (power registers only)
        /// </summary>
        IESelectionList SDSourcesSelections { get; }
    }
}
