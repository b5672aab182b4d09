using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Tariff + display layer for AMI meters
    /// </summary>
    public interface IESetAMITariffAndDisplayBase : IESetAMITariffBase
    {
        /// <summary>
        /// TOU Sources updated from the current Source Selections
        /// </summary>
        IETOUSourceList TOUSources { get; }

        /// <summary>
        /// Available sources for MDn (power registers only)
        /// </summary>
        IEMDSourceList MDSources { get; }

        /// <summary>
        /// Available sources for TOU Register 1-32/64 (power registers only)
        /// </summary>
        IESelectionList TOUSourcesSelections { get; }

        /// <summary>
        /// Available sources for MD1-8 (power registers only)
        /// </summary>
        IESelectionList MDSourcesSelections { get; }
    }
}
