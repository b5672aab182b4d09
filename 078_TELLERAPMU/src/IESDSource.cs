using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.SchemeBase;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A source for an SD219/SD999 item that can appear in a tariff
    /// </summary>
    public interface IESDSource : IEPersisted
    {
        /// <summary>
        /// The SD219/SD999 source
        /// </summary>
        byte Source { get; set; }

        /// <summary>
        /// The logging index for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> SDSourceItem { get; }
    }

    /// <summary>
    /// List of sources for an SD219/SD999 item that can appear in a tariff
    /// </summary>
    public interface IESDSourceList : IEPersistedList<IESDSource>
    {
        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
