using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A source for the registers that a tariff can refer to
    /// </summary>
    public interface IETOUSource : IEPersisted
    {
        /// <summary>
        /// The ID of the register source - for display item use only
        /// </summary>
        byte Source { get; set; }

        /// <summary>
        /// The physical ordinal of this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> TOUSourceItem { get; }
    }
}
