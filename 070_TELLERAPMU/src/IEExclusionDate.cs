/*
 * A persisted, comparable exclusion date with a 16-bit action date, a kind, a day definition, a
 * new weekday and a season. The date, day and season are also given as IEPMUItems. Its list finds
 * the entry for a DateTime, loads by page, removes an item, gives a sorted list, counts entries in
 * use and offers the next free item.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEExclusionDate
        : IEPersisted
        , IEView
        , IEBase
        , IComparable<IEExclusionDate>
    {
        IE16BitActionDate Date { get; }
        IEDayDefinition DayDefinition { get; set; }
        ENExclusionType Kind { get; set; }
        ENDaysOfWeek NewDay { get; set; }
        byte Season { get; set; }

        int Index { get; }
        IEPMUItem<IE16BitActionDate> DateItem { get; }
        IEPMUItem<byte> DayItem { get; }
        IEPMUItem<byte> SeasonItem { get; }
    }

    public interface IEExclusionDateList
        : IEPersistedList<IEExclusionDate>
        , IEViewList<IEExclusionDate>
    {
        IEExclusionDate GetForDate(DateTime pDateTime);
        void GetForPage(int pPageID);
        void RemoveItem(IEExclusionDate pExclusionDate);
        IEExclusionDateList Sorted { get; }
        int InUseCount { get; }
        IEExclusionDate NextFreeItem { get; }
    }
}
