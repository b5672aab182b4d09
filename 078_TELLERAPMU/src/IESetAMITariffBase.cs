using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Tariff layer for AMI meters
    /// </summary>
    public interface IESetAMITariffBase : IESetPolyphaseTariffBase
    {
        /// <summary>
        /// Return the Meter Resource index values
        /// </summary>
        byte[] IndexFieldDefinition { get; }

        /// <summary>
        /// How Many Index Characters to display/edit
        /// </summary>
        byte MaxIndexCharacters { get; }

        /// <summary>
        /// Total capacity for index text
        /// </summary>
        byte MaxIndexTextSize { get; }
    }
}
