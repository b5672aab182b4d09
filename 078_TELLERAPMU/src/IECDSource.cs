using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.SchemeBase;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// A source for a CDn/SDn item that can appear in an AMI tariff
    /// </summary>
    public interface IECDSource : IEPersisted
    {
        /// <summary>
        /// The CDn/SDn number
        /// </summary>
        byte Source { get; set; }

        /// <summary>
        /// The logging index for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> CDSourceItem { get; }
    }

    /// <summary>
    /// List of sources for a CDn/SDn item that can appear in an AMI tariff
    /// </summary>
    public interface IECDSourceList : IEPersistedList<IECDSource>
    {
        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
