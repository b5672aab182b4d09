/*
 * Holds the configuration of one instrumentation event as a group of seven typed data items. The
 * group is tied to a page and to an event index, which the base class keeps as GroupIndex.
 * InitialiseDataItems builds the items and registers them in DataItems. DoReadDataRecord and
 * DoWriteDataRecord then copy the items from and to a database record column by column, with the
 * event index carried alongside. GetForPage picks the record for one page and this group's event
 * index and hands it to SetDBData; the read and write methods dereference the item fields, so they
 * rely on InitialiseDataItems having run first.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>PMU Instrumentation event group entity class</summary>
    internal class ECGroupInstrumentationEvent : ECPMUGroup
    {
        /// <summary>
        /// Each field stays null until InitialiseDataItems assigns it; the byte, bool and float
        /// item types match the Integer, Boolean and Float columns declared for the event table.
        /// </summary>
        private IEPMUItem<byte> FInstrumentationEventValue;
        private IEPMUItem<bool> FInstrumentationEventCheck;
        private IEPMUItem<byte> FInstrumentationEventNotUsed;
        private IEPMUItem<float> FInstrumentationEventUpperBorder;
        private IEPMUItem<float> FInstrumentationEventLowerBorder;
        private IEPMUItem<byte> FInstrumentationEventSetTime;
        private IEPMUItem<byte> FInstrumentationEventResetTime;
        /// <summary>
        /// Each default is passed both when an item is created and when its column is read, so
        /// creating and loading use the same starting value.
        /// </summary>
        private const byte DEF_INSTRUMENTATION_EVENT_VALUE = 0;
        private const bool DEF_INSTRUMENTATION_EVENT_CHECK = false;
        private const byte DEF_INSTRUMENTATION_EVENT_NOTUSED = 0;
        /// <summary>
        /// The upper and lower border share this one default, just as the set and reset times share
        /// the time default below.
        /// </summary>
        private const float DEF_INSTRUMENTATION_EVENT_BORDER = 0.0f;
        private const byte DEF_INSTRUMENTATION_EVENT_TIME = 0;
        #region Constructors
        /// <summary>Constructor for PMU Instrumentation event entity object</summary>
        /// <param name="pDB">Interface to database management system</param>
        /// <param name="pPage">Page object</param>
        /// <param name="pEventIndex">Instrumentation Event index belonging to this group</param>
        internal ECGroupInstrumentationEvent(IEDBConnection pDB, IEPage pPage, byte pEventIndex) : base(pDB, EDGroupInstrumentationEvent.TABLE_NAME, pPage, pEventIndex)
        {
            Sets.Add(new ECSetInstrumentationEvent(this));
        }
        #endregion
        /// <summary>Initialises the PMU Instrumentation events group data items</summary>
        protected override void InitialiseDataItems()
        {
            // Each item is created from its item type, this group's GroupIndex and its default,
            // then added to DataItems at once; the seven items follow the same order in which the
            // columns are read and written below.
            FInstrumentationEventValue = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.InstrumentationEventValue, GroupIndex, DEF_INSTRUMENTATION_EVENT_VALUE);
            DataItems.Add(FInstrumentationEventValue);
            FInstrumentationEventCheck = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.InstrumentationEventCheck, GroupIndex, DEF_INSTRUMENTATION_EVENT_CHECK);
            DataItems.Add(FInstrumentationEventCheck);
            FInstrumentationEventNotUsed = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.InstrumentationEventNotUsed, GroupIndex, DEF_INSTRUMENTATION_EVENT_NOTUSED);
            DataItems.Add(FInstrumentationEventNotUsed);
            FInstrumentationEventUpperBorder = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.InstrumentationEventUpperBorder, GroupIndex, DEF_INSTRUMENTATION_EVENT_BORDER);
            DataItems.Add(FInstrumentationEventUpperBorder);
            FInstrumentationEventLowerBorder = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.InstrumentationEventLowerBorder, GroupIndex, DEF_INSTRUMENTATION_EVENT_BORDER);
            DataItems.Add(FInstrumentationEventLowerBorder);
            FInstrumentationEventSetTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.InstrumentationEventSetTime, GroupIndex, DEF_INSTRUMENTATION_EVENT_TIME);
            DataItems.Add(FInstrumentationEventSetTime);
            FInstrumentationEventResetTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.InstrumentationEventResetTime, GroupIndex, DEF_INSTRUMENTATION_EVENT_TIME);
            DataItems.Add(FInstrumentationEventResetTime);
        }
        /// <summary>Reads data from database</summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // GroupIndex is replaced by the record's EventIndex, falling back to 0, so after a
            // read the group carries the index of the record it was given, not necessarily the one
            // passed to the constructor.
            GroupIndex = Mapping.GetValue<int>(pRecord, EDGroupInstrumentationEvent.EVENT_INDEX, 0);
            // Each item is loaded from its mapped column, with the same default constant used in
            // InitialiseDataItems as the fallback.
            FInstrumentationEventValue.Load(Mapping.GetValue<byte>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_VALUE, DEF_INSTRUMENTATION_EVENT_VALUE));
            FInstrumentationEventCheck.Load(Mapping.GetValue<bool>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_CHECK, DEF_INSTRUMENTATION_EVENT_CHECK));
            FInstrumentationEventNotUsed.Load(Mapping.GetValue<byte>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_NOT_USED, DEF_INSTRUMENTATION_EVENT_NOTUSED));
            FInstrumentationEventUpperBorder.Load(Mapping.GetValue<float>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_UPPER_BORDER, DEF_INSTRUMENTATION_EVENT_BORDER));
            FInstrumentationEventLowerBorder.Load(Mapping.GetValue<float>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_LOWER_BORDER, DEF_INSTRUMENTATION_EVENT_BORDER));
            FInstrumentationEventSetTime.Load(Mapping.GetValue<byte>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_SET_TIME, DEF_INSTRUMENTATION_EVENT_TIME));
            FInstrumentationEventResetTime.Load(Mapping.GetValue<byte>(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_RESET_TIME, DEF_INSTRUMENTATION_EVENT_TIME));
        }
        /// <summary>Writes data to database</summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes the event index first and then each item's current Value to the column it is
            // read from, so a read followed by a write keeps every field, the index included.
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.EVENT_INDEX, GroupIndex);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_VALUE, FInstrumentationEventValue.Value);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_CHECK, FInstrumentationEventCheck.Value);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_NOT_USED, FInstrumentationEventNotUsed.Value);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_UPPER_BORDER, FInstrumentationEventUpperBorder.Value);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_LOWER_BORDER, FInstrumentationEventLowerBorder.Value);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_SET_TIME, FInstrumentationEventSetTime.Value);
            Mapping.SetValue(pRecord, EDGroupInstrumentationEvent.INSTRUMENTATION_EVENT_RESET_TIME, FInstrumentationEventResetTime.Value);
        }
        /// <summary>Gets the content of this group for specific page</summary>
        /// <param name="pPageID">target page ID</param>
        public override void GetForPage(int pPageID)
        {
            // Filters on both PageID and this group's current GroupIndex, so the index must
            // already be set, by the constructor or an earlier read, before this call; for
            // example, page 4 with event index 2 selects only rows that have PageID 4 and
            // EventIndex 2.
            List<IEDBResult> lData = Mapping.GetDataWithFilter(DB, new string[] { "PageID", EDGroupInstrumentationEvent.EVENT_INDEX }, new object[] { pPageID, GroupIndex });
            // With no matching row the items keep their current values; with several matching
            // rows, only the first is used.
            if (lData.Count > 0)
                SetDBData(lData[0], true);
        }
        #region Properties
        /// <summary>Instrumentation event value</summary>
        internal IEPMUItem<byte> InstrumentationEventValue { get { return FInstrumentationEventValue; } }
        /// <summary>Instrumentation event check line enabled/disabled</summary>
        internal IEPMUItem<bool> InstrumentationEventCheck { get { return FInstrumentationEventCheck; } }
        /// <summary>Instrumentation event NOT USED field</summary>
        internal IEPMUItem<byte> InstrumentationEventNotUsed { get { return FInstrumentationEventNotUsed; } }
        /// <summary>Instrumentation event upper border</summary>
        internal IEPMUItem<float> InstrumentationEventUpperBorder { get { return FInstrumentationEventUpperBorder; } }
        /// <summary>Instrumentation event lower border</summary>
        internal IEPMUItem<float> InstrumentationEventLowerBorder { get { return FInstrumentationEventLowerBorder; } }
        /// <summary>Instrumentation event set time</summary>
        internal IEPMUItem<byte> InstrumentationEventSetTime { get { return FInstrumentationEventSetTime; } }
        /// <summary>Instrumentation event reset time</summary>
        internal IEPMUItem<byte> InstrumentationEventResetTime { get { return FInstrumentationEventResetTime; } }
        #endregion
    }
}
