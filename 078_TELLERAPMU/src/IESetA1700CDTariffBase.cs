using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Items that may appear in an A1700 tariff with CDn Behaviour
    /// </summary>
    public interface IESetA1700CDTariffBase : IESetA1700TariffBase
    {
        /// <summary>
        /// Sources updated from the current selections
        /// </summary>
        IECDSourceList CDSources { get; }

        /// <summary>
        /// Available sources for CD1 and CD2 (power registers only)
        /// </summary>
        IESelectionList CDSourcesSelections { get; }
    }
}
