using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.SchemeBase;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A source for a MDn item that can appear in an AMI tariff
    /// </summary>
    public interface IEMDSource : IEPersisted
    {
        /// <summary>
        /// The MDn number
        /// </summary>
        byte Source { get; set; }

        /// <summary>
        /// The logging index for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> MDSourceItem { get; }
    }

    /// <summary>
    /// List of sources for a MDn item that can appear in an AMI tariff
    /// </summary>
    public interface IEMDSourceList : IEPersistedList<IEMDSource>
    {
        /// <summary>
        /// Return all my owned items as a simple enum array
        /// </summary>
        ENA1120MDSources[] AsArray { get; }

        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
