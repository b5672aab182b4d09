using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Items that may appear in an A1700 tariff
    /// </summary>
    public interface IESetA1700TariffBase : IESetPolyphaseTariffBase
    {
        /// <summary>
        /// MD Sources updated from the current MD Selections
        /// </summary>
        IEMDSourceList MDSources { get; }

        /// <summary>
        /// Available sources for MD1-8 (power registers only)
        /// </summary>
        IESelectionList MDSourcesSelections { get; }

        /// <summary>
        /// Recalculate the available register types for each display item
        /// </summary>
        void RefreshValidRegisters();

        /// <summary>
        /// The tariff CRC meter resource
        /// </summary>
        IEPMUItem<ushort> TariffCRCItem { get; }

        /// <summary>
        /// Calculate the CRC for the tariff
        /// </summary>
        ushort TariffCRC { get; }

        /// <summary>
        /// TOU Sources updated from the current Source Selections
        /// </summary>
        IETOUSourceList TOUSources { get; }

        /// <summary>
        /// Available sources for TOU Register 1-32/64 (power registers only)
        /// </summary>
        IESelectionList TOUSourcesSelections { get; }
    }
}
