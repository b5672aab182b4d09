using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the matching between a season and the behaviour of each day of week for that season
    /// </summary>
    public interface IESeasonDefinition : IEPersisted
    {
        /// <summary>
        /// The ID of the season that this definition governs - not a meter resource
        /// </summary>
        byte Season { get; set; }

        /// <summary>
        /// The name of the season that this definition governs - not a meter resource
        /// </summary>
        string SeasonName { get; set; }

        /// <summary>
        /// Indexer for Day Definitions
        /// </summary>
        /// <param name="index">Day Definition Index in the range 0-11</param>
        IEDayDefinition this[int index] { get; set; }        
    }

    /// <summary>
    /// List of definitions between a season and the behaviour of each day of week for that season
    /// </summary>
    public interface IESeasonDefinitionList : IEPersistedList<IESeasonDefinition>
    {
        /// <summary>
        ///Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        int GetForPage(int pPageID);

        /// <summary>
        ///Returns an item for a given season ID
        /// </summary>
        /// <param name="pSeason">The season ID</param>
        IESeasonDefinition GetFromNumber(byte pSeason);

        /// <summary>
        /// Return all the day definitions that are assigned to any season
        /// </summary>
        IESelectionList GetUsedDaySelections();
        
        /// <summary>
        /// Return all the day definitions that are assigned to any season
        /// </summary>
        List<IEDayDefinition> GetUsedDays();
    }
}
