/*
 * Models one day profile of a tariff page as a row in the DayProfiles table, keyed by contract
 * number and day number, with a day ID item and a fixed set of switching points. The constructor
 * builds one switching point per slot and registers the list as sub-data, so DoSubGet reloads them
 * by page, contract and day. ReadDataRecord and WriteDataRecord map the fields to columns, and
 * both replace a blank name with a pseudo-name formatted from the day ID. Copy, Clear and
 * UpdateSwitchingPoints change the existing switching points in place; they never add or remove
 * entries.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Day profile class
    /// </summary>
    public class ECDayProfile : ECPersisted, IEDayProfile
    {
        /// <summary>
        /// Used only for its current Page.ID, both when loading switching points and when writing
        /// the PAGE_ID column.
        /// </summary>
        readonly ECPMUGroup FGroup;

        /// <summary>
        /// Contract and day number identify this profile within a page; they are set by the
        /// constructor and overwritten by ReadDataRecord.
        /// </summary>
        int FContract = 0;
        int FDay = 0;

        /// <summary>
        /// Default day ID for the shorter constructor, and also the value ReadDataRecord treats as
        /// "no stored day ID".
        /// </summary>
        const ushort DEF_DAY_ID = 0xFF;
        const string DEF_DAY_NAME = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public ECDayProfile(IEDBConnection pDB, ECPMUGroup pGroup,
                            ENPMUItemType pDayProfileDayIDItemType, ENPMUItemType pStartTimeItemType, ENPMUItemType pScriptLogicalNameItemType, ENPMUItemType pScriptSelectorItemType,
                            int pContract, int pDay, int pSwitchingPointsPerDay)
            : this(pDB, pGroup, pDayProfileDayIDItemType, pStartTimeItemType, pScriptLogicalNameItemType, pScriptSelectorItemType, pContract, pDay, pSwitchingPointsPerDay, DEF_DAY_ID, true)
        {
        }

        /// <summary>
        /// Kept non-blank on read and write by substituting a pseudo-name built from the day ID.
        /// </summary>
        string FDayName = DEF_DAY_NAME;

        /// <summary>
        /// Constructor
        /// </summary>
        public ECDayProfile(IEDBConnection pDB, ECPMUGroup pGroup, 
                            ENPMUItemType pDayProfileDayIDItemType, ENPMUItemType pStartTimeItemType, ENPMUItemType pScriptLogicalNameItemType, ENPMUItemType pScriptSelectorItemType, 
                            int pContract, int pDay, int pSwitchingPointsPerDay, ushort pDefDayIDValue, bool pIsOptional = false)
            : base(pDB, EDDayProfile.TABLE_NAME)
        {
            // Create the relevant data items
            FSwitchingPoints = new ECSwitchingPointList(pDB);
            // Register the sub-view
            RegisterSubData(FSwitchingPoints);

            // The group is kept rather than its page ID, so reads and writes use whatever page the
            // group holds at the time of the call.
            FGroup = pGroup;

            FContract = pContract;
            FDay = pDay;            
            // The name starts blank; ReadDataRecord or the Name setter supplies the real value
            // later.
            FDayName = DEF_DAY_NAME;

            // New items
            FDayIDItem = EGScheme.Factory.NewDataItem<UInt16>(pDayProfileDayIDItemType, pContract, pDay, pDefDayIDValue);
            // Fixed priority given to the day ID item; how it is used is up to the item.
            FDayIDItem.Priority = 20;
            // Only the shorter constructor passes true; direct callers of this overload get a
            // mandatory day ID unless they say otherwise.
            FDayIDItem.IsOptional = pIsOptional;

            // Empties the list so it holds exactly the switching points created below.
            FSwitchingPoints.Clear();
            // Creates one switching point per index, numbered from 0; for example 8 gives indices
            // 0–7, and zero or a negative value gives an empty list.
            for (var i = 0; i < pSwitchingPointsPerDay; i++)
            {
                // Each switching point carries this profile's contract and day number plus its own
                // index.
                IESwitchingPoint lNewSwitch = new ECSwitchingPoint(DB, pGroup, pStartTimeItemType, pScriptLogicalNameItemType, pScriptSelectorItemType, pContract, pDay, i);
                FSwitchingPoints.Add(lNewSwitch);
            }
        }

        /// <summary>
        /// Get the switching points for this day profile
        /// </summary>
        protected override void DoSubGet()
        {
            // Filters by the group's current page ID together with this profile's contract and
            // day.
            FSwitchingPoints.GetForDayProfile(FGroup.Page.ID, FContract, FDay);
        }

        /// <summary>
        /// Is the item dirty
        /// </summary>
        protected override bool GetIsDirty()
        {
            // Name changes mark the object dirty through SetDirty in the Name setter; changes to
            // the day ID are seen only through the item's own IsDirty.
            return (base.GetIsDirty() || FDayIDItem.IsDirty);
        }

        /// <summary>
        /// Read the data
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Each field falls back to -1 when the mapping supplies no value.
            ID = Mapping.GetValue<int>(pRecord, EDDayProfile.DAY_PROFILE_ID, -1);
            FContract = Mapping.GetValue<int>(pRecord, EDDayProfile.CONTRACT_NUMBER, -1);
            FDay = Mapping.GetValue<int>(pRecord, EDDayProfile.DAY_NUMBER, -1);

            // If the stored day ID equals the 0xFF sentinel, or the column gives the default, the
            // item is loaded without a value; otherwise it is loaded with the stored number, for
            // example Load(3).
            if (Mapping.GetValue<ushort>(pRecord, EDDayProfile.DAY_ID, DEF_DAY_ID) == DEF_DAY_ID)
            {
                FDayIDItem.Load();
            }
            else
            {
                FDayIDItem.Load(Mapping.GetValue<ushort>(pRecord, EDDayProfile.DAY_ID, DEF_DAY_ID));
            }

            // Trimming means a name of only spaces counts as empty.
            FDayName = Mapping.GetValue<string>(pRecord, EDDayProfile.DAY_NAME, DEF_DAY_NAME).Trim();
            if (string.IsNullOrEmpty(FDayName))
            {
                // The pseudo-name is formatted from the item's value, which comes from the row or
                // from the constructor's default.
                FDayName = string.Format(ELTariff.DayPseudoName, FDayIDItem.Value);
            }
        }

        /// <summary>
        /// Write the data
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDayProfile.DAY_PROFILE_ID, ID);
            // The page ID is taken from the group when the record is written; it is not stored on
            // this object.
            Mapping.SetValue(pRecord, EDDayProfile.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDDayProfile.CONTRACT_NUMBER, FContract);
            Mapping.SetValue(pRecord, EDDayProfile.DAY_NUMBER, FDay);
            Mapping.SetValue(pRecord, EDDayProfile.DAY_ID, FDayIDItem.Value);

            // Applies the same blank-name rule as ReadDataRecord and stores the result back, so
            // Name returns the pseudo-name after a write.
            FDayName = FDayName.Trim();
            if (string.IsNullOrEmpty(FDayName))
            {
                FDayName = string.Format(ELTariff.DayPseudoName, FDayIDItem.Value);
            }
            Mapping.SetValue(pRecord, EDDayProfile.DAY_NAME, FDayName);
        }

        /// <summary>
        /// Copy a day profile
        /// </summary>
        public void Copy(IEDayProfile pDayProfile)
        {
            // Clear this one
            Clear();

            // Only if the day profile is valid
            if (pDayProfile.DayIDItem.HasValue)
            {
                // Copy all the switch points
                for (var i = 0; i < pDayProfile.SwitchingPoints.Count; i++)
                {
                    // Clear this switch point
                    FSwitchingPoints[i].Clear();

                    // If the source is valid
                    if (pDayProfile.SwitchingPoints[i].StartItem.HasValue)
                    {
                        // Set the values
                        IEDLMSTime lStartTime = EGCommsCommon.NewDLMSTime();
                        // Only the hour and minute are copied, with seconds and hundredths forced
                        // to zero; for example a source start of 06:30:15.50 becomes 06:30:00.00.
                        lStartTime.Hundredths = 0;
                        lStartTime.Second = 0;
                        lStartTime.Hour = pDayProfile.SwitchingPoints[i].StartItem.Value.Hour;
                        lStartTime.Minute = pDayProfile.SwitchingPoints[i].StartItem.Value.Minute;
                        FSwitchingPoints[i].StartItem.Value = lStartTime;
                        FSwitchingPoints[i].ScriptLogicalNameItem.Value = pDayProfile.SwitchingPoints[i].ScriptLogicalNameItem.Value;
                        FSwitchingPoints[i].ScriptSelectorItem.Value = pDayProfile.SwitchingPoints[i].ScriptSelectorItem.Value;
                    }
                }

                // The name and day ID are copied only when the source has a day ID; otherwise this
                // profile stays cleared.
                FDayName = pDayProfile.Name;
                FDayIDItem.Value = pDayProfile.DayIDItem.Value;
            }
        }

        /// <summary>
        /// Clear all data
        /// </summary>
        public void Clear()
        {
            // Clear the day
            FDayIDItem.LoadFromObject(null);

            // Clear the switch points
            foreach (var lSwitchPoint in FSwitchingPoints)
            {
                // Together with the null load of the day ID, this leaves every slot without a
                // value.
                lSwitchPoint.Clear();
            }
        }       

        /// <summary>
        /// Update the switching points using cleaned up data
        /// </summary>
        public void UpdateSwitchingPoints()
        {
            // Delete any null entries in the day profile table
            SwitchingPoints.SortSwitchPoints();
            // The first pass sorts the points, then clears zero-length points and points that
            // start at 23:59. The loop stops at Count − 2, so the last sorted entry is not checked
            // in this pass.
            for (var i = 0; i < SwitchingPoints.Count - 1; i++)
            {
                IESwitchingPoint newSwitch = SwitchingPoints[i];
                // For example, a point starting at 23:59 is cleared whatever its duration.
                if (newSwitch.Duration == 0 || (newSwitch.Start.Hour == 23 && newSwitch.Start.Minute == 59))
                {
                    newSwitch.Clear();
                }
            }
            // The points are sorted again after clearing so that neighbours can be compared in the
            // next pass.
            SwitchingPoints.SortSwitchPoints();

            //Remove duplicates, iterate backwards because we want the first occurance of duplicate switches
            for (var i = SwitchingPoints.Count - 1; i > 0; i--)
            {
                IESwitchingPoint thisSwitch = SwitchingPoints[i];
                IESwitchingPoint previousSwitch = SwitchingPoints[i - 1];

                // When two neighbours both have a start time and share an active rate, the later
                // one is cleared; for example rates A, A, B clear index 1 and keep the first A.
                if (thisSwitch.StartItem.HasValue && previousSwitch.StartItem.HasValue && thisSwitch.ActiveRate == previousSwitch.ActiveRate)
                {
                    //Duplicate found, clear i.e delete the second one
                    SwitchingPoints[i].Clear();
                }
            }
            // Final sort, after duplicates have been cleared.
            SwitchingPoints.SortSwitchPoints();
        }

        /// <summary>
        /// The day ID
        /// </summary>
        public UInt16 DayID
        {
            get
            {
                return FDayIDItem.Value;
            }
            set
            {
                // Writes go through the item, so GetIsDirty picks them up through
                // FDayIDItem.IsDirty.
                FDayIDItem.Value = value;
            }
        }

        /// <summary>
        /// The contract number
        /// </summary>
        public int ContractNumber
        {
            get
            {
                // Taken from the constructor, or from the last record that was read.
                return FContract;
            }
        }

        /// <summary>
        /// The day number
        /// </summary>
        public int DayNumber
        {
            get
            {
                return FDay;
            }
        }

        /// <summary>
        /// Day ID
        /// </summary>
        public IEPMUItem<UInt16> DayIDItem
        {
            get
            {
                // Exposes the item itself, so callers can test HasValue or load it directly; Copy
                // and the list code do this.
                return FDayIDItem;
            }
        }

        private readonly IEPMUItem<UInt16> FDayIDItem;

        /// <summary>
        /// The switch points per day
        /// </summary>
        public IESwitchingPointList SwitchingPoints
        {
            get
            {
                // Always the instance created in the constructor, whose length was fixed there;
                // Copy indexes it in step with the source list.
                return FSwitchingPoints;
            }
        }

        private readonly IESwitchingPointList FSwitchingPoints;

        /// <summary>
        /// The name of the day profile
        /// </summary>
        public string Name
        {
            get { return FDayName; }
            set 
            {
                // Marks the object dirty only when the value actually changes (ordinal string
                // comparison).
                if (FDayName != value)
                {
                    FDayName = value;
                    SetDirty();
                }
            }
        }       
    }
}
