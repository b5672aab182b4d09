using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of day profiles
    /// </summary>
    public class ECDayProfileList : ECPersistedList<IEDayProfile>, IEDayProfileList
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ECDayProfileList(IEDBConnection pDB)
            : base(pDB, EDDayProfile.TABLE_NAME)
        {
        }

        /// <summary>
        /// Find the item to load
        /// </summary>
        protected override IEDayProfile GetItemToLoad(IEDBResult pDataRow)
        {
            // Rows are matched to existing items by DayNumber; a row whose day number has no item
            // gives null.
            return this.FirstOrDefault(pItem => pItem.DayNumber == Mapping.GetValue<int>(pDataRow, EDDayProfile.DAY_NUMBER, -1));
        }

        /// <summary>
        /// Get the day profiles for the contract
        /// </summary>
        public void GetForContract(int pPageID, int pContract)
        {
            // The false flag is passed to LoadData unchanged; how it changes loading is decided
            // there.
            LoadData(Mapping.GetDataWithFilter(DB, new string[]{EDDayProfile.PAGE_ID, EDDayProfile.CONTRACT_NUMBER}, new object[]{pPageID, pContract}), false);
        }

        public void Delete(int pIndex)
        {
            if (pIndex < 0 || pIndex >= this.Count)
            {
                return;
            }
                
            //copy down to the end
            int i = pIndex;
            // Later profiles shift down one slot until the first empty one, so the valid profiles
            // stay packed at the front.
            for (; i < Count - 1 ; i++)
            {
                if (this[i+1].DayIDItem.HasValue)
                {
                    this[i].Copy(this[i + 1]);                   
                }
                else
                {
                    break;
                }
            }
            // Everything from the last slot copied to up to the end is cleared, which drops the
            // duplicate left at the tail.
            for (; i < this.Count; i++)
            {
                this[i].Clear();
            }
        }

        public int ValidDayProfilesCount
        {
            get
            {
                // Counts only the leading run of profiles that have a day ID; it stops at the
                // first gap, so it is also the first free index.
                int lCount = 0;
                foreach (IEDayProfile lDayProfile in this)
                {
                    if (lDayProfile.DayIDItem.HasValue)
                    {
                        lCount++;
                    }
                    else
                    {
                        break;
                    }
                }
                return lCount;
            }
        }

        public IEDayProfile NewDay(string pDayName,ushort pInitialDayIDValue)
        {
            int lFirstEmptyIndex = ValidDayProfilesCount;
            // When every slot holds a valid profile there is nowhere to put a new one.
            if(lFirstEmptyIndex >= this.Count)
                throw EGFwk.Factory.NewException(string.Format(ELTariff.TooManyDayProfilesText));

            //Determine the initial DayIDValue, the handheld needs this value at least to be one.
            // we set this value to the previous value + 1 UNLESS its the first when we use the default value
            // passed into the method.
            const ushort NO_DAY_ID_VALUE = 0xFFFF;
            UInt16 lDayIDValue = NO_DAY_ID_VALUE;
            foreach (IEDayProfile lDayProfile in this)
            {
                if (lDayProfile.DayIDItem.HasValue)
                {
                     // Duplicate names are only checked when a name is given, and only against
                     // profiles that have a day ID.
                     if (!string.IsNullOrWhiteSpace(pDayName)
                        && lDayProfile.Name == pDayName)
                    {
                         throw EGFwk.Factory.NewException(string.Format(ELTariff.DuplicateDayProfile, pDayName));
                    }
                    // Keeps the highest existing day ID; for example, existing IDs 1, 4 and 2 give
                    // a new ID of 5.
                    lDayIDValue = (lDayIDValue == NO_DAY_ID_VALUE) ?
                        Convert.ToUInt16(lDayProfile.DayIDItem.Value) : Math.Max(lDayIDValue, Convert.ToUInt16(lDayProfile.DayIDItem.Value));
                }
            }

            // Reuses the first empty slot rather than adding a row, so the list size is fixed.
            IEDayProfile lNewDayProfile = this[lFirstEmptyIndex];

            //clear the switchpoints
            foreach (IESwitchingPoint lSwitchingPoint in lNewDayProfile.SwitchingPoints)
            {
                lSwitchingPoint.StartItem.LoadFromObject(null);
                lSwitchingPoint.ScriptLogicalNameItem.LoadFromObject(null);
                lSwitchingPoint.ScriptSelectorItem.LoadFromObject(null);
            }

            //clear the dayID
            lNewDayProfile.DayIDItem.LoadFromObject(null);

            //Set the dayProfileID, increment it unless its the default value
            if(lDayIDValue != NO_DAY_ID_VALUE)
                lDayIDValue++;
            else
                lDayIDValue = pInitialDayIDValue;

            // The max plus 1 is not range-checked; an existing ID of 0xFFFF would wrap the new ID
            // to 0.
            lNewDayProfile.DayID = lDayIDValue;

            // Set the name, if supplied
            if (!string.IsNullOrWhiteSpace(pDayName))
            {
                lNewDayProfile.Name = pDayName;
            }
            
            return lNewDayProfile;
        }

    }
}
