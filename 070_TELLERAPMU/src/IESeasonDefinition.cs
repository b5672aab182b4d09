/*
 * Declares a season definition with a byte season number, a name and an int indexer over day
 * definitions, and a list that is scoped by page, looks up a season by number and reports the days
 * in use.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESeasonDefinition : IEPersisted, IEView
    {
        byte Season { get; set; }
        string SeasonName { get; set; }
        IEDayDefinition this[int pIndex] { get; set; }
    }

    public interface IESeasonDefinitionList : IEPersistedList<IESeasonDefinition>, IEViewList<IESeasonDefinition>
    {
        /// <summary>
        /// Unlike the void GetForPage methods on the other lists, this one returns an int.
        /// </summary>
        int GetForPage(int pPageID);
        IESeasonDefinition GetFromNumber(byte pSeason);
        List<IESelection<IEDayDefinition>> GetUsedDaySelections();
        List<IEDayDefinition> GetUsedDays();
    }
 }
