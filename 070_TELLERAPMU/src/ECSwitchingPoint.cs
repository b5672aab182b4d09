/*
 * Holds one switching point of a tariff day, made of a start time, a script logical name source
 * and a script selector, as three optional PMU items keyed by contract, day and switching-point
 * numbers, and saves them as a row of the SwitchingPoints table. Edits made inside the start-time
 * object mark the start item dirty through the OnChanged handler, which is attached to each time
 * object the item receives. CompareTo orders points by start minute and puts empty points last.
 * StartInMinutes converts between minutes of the day and the DLMS time. Duration is kept only in
 * memory and is reset to zero on construction and on each read.
 */
using TELLERA.AppFwk;
using TELLERA.PMU.Properties;
using System;
using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// Switching point of a tariff day
    /// </summary>
    internal class ECSwitchingPoint : ECPersisted, IESwitchingPoint
    {
        #region Declarations

        /// <summary>
        /// Used only for its page ID when the record is written.
        /// </summary>
        private readonly ECPMUGroup FGroup;

        private int FContract = -1;

        private int FDay = -1;

        private int FSwitchingPoint = -1;

        private readonly IEPMUItem<IEDLMSTime> FStartItem;

        private readonly IEPMUItem<ENPMUItemType> FScriptLogicalNameItem;

        private readonly IEPMUItem<ushort> FScriptSelectorItem;

        /// <summary>
        /// Default start time; a stored start whose data equals the default's data is loaded as an
        /// unused point.
        /// </summary>
        private readonly IEDLMSTime FDefaultStart = EGCommsCommon.NewDLMSTime();

        /// <summary>
        /// Not read from or written to the record.
        /// </summary>
        private int FDuration;

        /// <summary>
        /// Default of the script name item and the fallback used when a row has no Source value.
        /// </summary>
        private const ENPMUItemType DEF_SOURCE_VALUE = ENPMUItemType.ActiveScriptTableLogicalName;

        private const ushort DEF_SCRIPT_SELECTOR = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the ECSwitchingPoint class.
        /// </summary>
        /// <param name="pDB">A valid IEDBConnection object.</param> 
        /// <param name="pGroup">ECPMUGroup object.</param> 
        /// <param name="pStartTimeItemType">ENPMUItemType.</param> 
        /// <param name="pScriptLogicalNameItemType">ENPMUItemType.</param> 
        /// <param name="pScriptSelectorItemType">ENPMUItemType.</param> 
        /// <param name="pContract">An int.</param> 
        /// <param name="pDay">An int.</param> 
        /// <param name="pSwitchingPoint">An int.</param>
        public ECSwitchingPoint(IEDBConnection pDB, ECPMUGroup pGroup, ENPMUItemType pStartTimeItemType, ENPMUItemType pScriptLogicalNameItemType, ENPMUItemType pScriptSelectorItemType, int pContract, int pDay, int pSwitchingPoint)
            : base(pDB, "SwitchingPoints")
        {
            FGroup = pGroup;
            FContract = pContract;
            FDay = pDay;
            FSwitchingPoint = pSwitchingPoint;
            FStartItem = EGScheme.Factory.NewDataItem<IEDLMSTime>(pStartTimeItemType, pContract, pDay, pSwitchingPoint, FDefaultStart);
            FScriptLogicalNameItem = EGScheme.Factory.NewDataItem<ENPMUItemType>(pScriptLogicalNameItemType, pContract, pDay, pSwitchingPoint, DEF_SOURCE_VALUE);
            FScriptSelectorItem = EGScheme.Factory.NewDataItem<ushort>(pScriptSelectorItemType, pContract, pDay, pSwitchingPoint, DEF_SCRIPT_SELECTOR);
            // Attaching the handler to the default time object lets edits made inside it mark the
            // start item dirty.
            FStartItem.Value.OnChanged += StartItem_OnChanged;
            FStartItem.Priority = 20;
            FScriptLogicalNameItem.Priority = 20;
            FScriptSelectorItem.Priority = 20;
            FStartItem.IsOptional = true;
            FScriptLogicalNameItem.IsOptional = true;
            FScriptSelectorItem.IsOptional = true;
            FDuration = 0;
        }

        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// Adds the identifying numbers, the three items and the duration to the debug node, and
        /// then the base class data.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Contract", FContract);
            AddDebugData(pNode, "Day", FDay);
            AddDebugData(pNode, "Switching Point", FSwitchingPoint);
            AddDebugData(pNode, "Start Item", FStartItem);
            AddDebugData(pNode, "Script Logical Name Item", FScriptLogicalNameItem);
            AddDebugData(pNode, "Script Selector Item", FScriptSelectorItem);
            AddDebugData(pNode, "Duration", FDuration);
            base.AddDebugData(pNode);
        }

        private void StartItem_OnChanged(object sender, EventArgs e)
        {
            // Marks the start item dirty whenever its time object reports a change, so GetIsDirty
            // also sees edits made to the object itself.
            FStartItem.SetDirty();
        }

        protected override bool GetIsDirty()
        {
            // Item changes count as well as record changes, so editing the start, the source or
            // the selector is enough for the point to need saving.
            return base.GetIsDirty() || FStartItem.IsDirty || FScriptLogicalNameItem.IsDirty || FScriptSelectorItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "SwitchingPointID", -1);
            FContract = Mapping.GetValue(pRecord, "ContractNumber", -1);
            FDay = Mapping.GetValue(pRecord, "DayNumber", -1);
            FSwitchingPoint = Mapping.GetValue(pRecord, "SwitchingPoint", -1);
            IEDLMSTime lStart = EGCommsCommon.NewDLMSTime();
            lStart.DLMSData = Mapping.GetValue(pRecord, "StartTime", FDefaultStart.DLMSData);
            // When the stored start data compares equal (==) to the default's data, the point is
            // loaded without values and the Source and ActiveRate columns are not read.
            if (lStart.DLMSData == FDefaultStart.DLMSData)
            {
                FStartItem.Load();
                FScriptLogicalNameItem.Load();
                FScriptSelectorItem.Load();
            }
            else
            {
                FStartItem.Load(lStart);
                lStart.OnChanged += StartItem_OnChanged;
                // The script name source is stored in the Source column as a ushort, and the
                // selector is stored in the ActiveRate column.
                FScriptLogicalNameItem.Load((ENPMUItemType)Mapping.GetValue(pRecord, "Source", (ushort)DEF_SOURCE_VALUE));
                FScriptSelectorItem.Load(Mapping.GetValue(pRecord, "ActiveRate", DEF_SCRIPT_SELECTOR));
            }
            // Duration is not stored, so every read resets it.
            FDuration = 0;
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "SwitchingPointID", ID);
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "ContractNumber", FContract);
            Mapping.SetValue(pRecord, "DayNumber", FDay);
            Mapping.SetValue(pRecord, "SwitchingPoint", FSwitchingPoint);
            Mapping.SetValue(pRecord, "StartTime", FStartItem.Value.DLMSData);
            // These are the same columns ReadDataRecord reads back; ScriptLogicalName itself is
            // always written as an empty string.
            Mapping.SetValue(pRecord, "ActiveRate", FScriptSelectorItem.Value);
            Mapping.SetValue(pRecord, "ScriptLogicalName", string.Empty);
            Mapping.SetValue(pRecord, "Source", (ushort)FScriptLogicalNameItem.Value);
        }

        #endregion

        #region IESwitchingPoint Members

        /// <see cref="IESwitchingPoint.Clear">
        public void Clear()
        {
            // Passing null to each item empties the point, and CompareTo then sorts the point
            // after those that have a start.
            StartItem.LoadFromObject(null);
            ScriptLogicalNameItem.LoadFromObject(null);
            ScriptSelectorItem.LoadFromObject(null);

        }

        /// <see cref="IESwitchingPoint.CompareTo">
        public int CompareTo(IESwitchingPoint pItem)
        {
            // A null argument sorts after this point.
            if (pItem == null)
            {
                return -1;
            }
            // Points without a start are equal to each other and sort after points with one, so
            // sorting a day's points puts the empty slots at the end; all other points are ordered
            // by hour and minute, and seconds are ignored.
            if (!FStartItem.HasValue && !pItem.StartItem.HasValue)
            {
                return 0;
            }
            if (!FStartItem.HasValue)
            {
                return 1;
            }
            if (!pItem.StartItem.HasValue)
            {
                return -1;
            }
            return StartInMinutes.CompareTo(pItem.StartInMinutes);
        }

        /// <see cref="IESwitchingPoint.Start">
        public IEDLMSTime Start
        {
            get
            {
                return FStartItem.Value;
            }
            set
            {
                // The new time object gets the handler, so later edits made inside it mark the
                // start item dirty.
                FStartItem.Value = value;
                FStartItem.Value.OnChanged += StartItem_OnChanged;
            }
        }

        /// <see cref="IESwitchingPoint.ActiveRate">
        public ushort ActiveRate
        {
            // ActiveRate and ScriptSelector read and write the same item, so setting one also
            // changes the other.
            get
            {
                return FScriptSelectorItem.Value;
            }
            set
            {
                FScriptSelectorItem.Value = value;
            }
        }

        /// <see cref="IESwitchingPoint.ScriptLogicalNameSource">
        public ENPMUItemType ScriptLogicalNameSource
        {
            get
            {
                return FScriptLogicalNameItem.Value;
            }
            set
            {
                FScriptLogicalNameItem.Value = value;
            }
        }

        /// <see cref="IESwitchingPoint.ScriptSelector">
        public ushort ScriptSelector
        {
            get
            {
                return FScriptSelectorItem.Value;
            }
            set
            {
                FScriptSelectorItem.Value = value;
            }
        }

        /// <see cref="IESwitchingPoint.ContractNumber">
        public int ContractNumber
        {
            get
            {
                return FContract;
            }
        }

        /// <see cref="IESwitchingPoint.DayNumber">
        public int DayNumber
        {
            get
            {
                return FDay;
            }
        }

        /// <see cref="IESwitchingPoint.SwitchingPoint">
        public int SwitchingPoint
        {
            get
            {
                return FSwitchingPoint;
            }
        }

        /// <see cref="IESwitchingPoint.StartItem">
        public IEPMUItem<IEDLMSTime> StartItem
        {
            get
            {
                return FStartItem;
            }
        }

        /// <see cref="IESwitchingPoint.ScriptLogicalNameItem">
        public IEPMUItem<ENPMUItemType> ScriptLogicalNameItem
        {
            get
            {
                return FScriptLogicalNameItem;
            }
        }

        /// <see cref="IESwitchingPoint.ScriptSelectorItem">
        public IEPMUItem<ushort> ScriptSelectorItem
        {
            get
            {
                return FScriptSelectorItem;
            }
        }

        /// <see cref="IESwitchingPoint.Duration">
        public int Duration
        {
            get
            {
                return FDuration;
            }
            set
            {
                FDuration = value;
            }
        }

        /// <see cref="IESwitchingPoint.StartInMinutes">
        public short StartInMinutes
        {
            get
            {
                // Minutes since midnight: 13:45 gives 13 * 60 + 45 = 825.
                return (short)(Start.Hour * 60 + Start.Minute);
            }
            set
            {
                IEDLMSTime lNewStart = EGCommsCommon.NewDLMSTime();
                // Values below 1440 are split into hour and minute, so 90 gives 01:30; 1440 or
                // more is held at 23:59. Seconds and hundredths are always set to zero.
                if (value < 1440)
                {
                    lNewStart.Hour = (byte)(value / 60);
                    lNewStart.Minute = (byte)(value % 60);
                    lNewStart.Second = 0;
                    lNewStart.Hundredths = 0;
                }
                else
                {
                    lNewStart.Hour = 23;
                    lNewStart.Minute = 59;
                    lNewStart.Second = 0;
                    lNewStart.Hundredths = 0;
                }
                // Assigning through Start attaches the change handler to the new time object.
                Start = lNewStart;
            }
        }

        /// <see cref="IESwitchingPoint.Description">
        public string Description
        {
            get
            {
                // Two-digit hour and minute, so 7:05 gives "07:05".
                return string.Format("{0:00}:{1:00}", Start.Hour, Start.Minute);
            }
        }

        #endregion
    }
}
