/*
 * Declares a switching point within a day profile, numbered by contract, day and point, with a
 * DLMS start time, a script selector, a logical-name source, an active rate and a duration. The
 * list is scoped by page, contract and day, counts valid points and can sort them.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESwitchingPoint : IEPersisted, IEView,
                                        IComparable<IESwitchingPoint>
   {
        int ContractNumber { get;  }
        int DayNumber { get; }
        int SwitchingPoint { get; }
        IEDLMSTime Start { get; set; }
        /// <summary>
        /// ushort and UInt16 are the same type, so ScriptSelector and ScriptSelectorItem both hold
        /// values from 0 to 65535.
        /// </summary>
        ushort ScriptSelector { get; set; }
        ENPMUItemType ScriptLogicalNameSource { get; set; }
        UInt16 ActiveRate { get; set; }
        IEPMUItem<IEDLMSTime> StartItem { get; }
        IEPMUItem<ENPMUItemType> ScriptLogicalNameItem { get; }
        IEPMUItem<UInt16> ScriptSelectorItem { get; }
        int Duration { get; set; }
        /// <summary>
        /// Int16 spans −32768 to 32767, so unlike the ushort Minutes on switching times, this type
        /// admits negative values.
        /// </summary>
        Int16 StartInMinutes { get; set; }
        string Description { get; }
        void Clear();
   }

    public interface IESwitchingPointList :
                IEPersistedList<IESwitchingPoint>,
                IEViewList<IESwitchingPoint>
    {
        void GetForDayProfile(int pPageID, int pContract, int pDay);
        int ValidSwitchPointsCount { get; }
        void SortSwitchPoints();
     }
 }
