/*
 * Holds one special-day entry of a contract, made of an index, a DLMS date and a day ID, as three
 * PMU data items built from the given item types and the contract and slot numbers, and saves them
 * as one row of the SpecialDays table. When a row is read, the stored values are loaded unless the
 * stored index is 0xFFFF; in that case the items' parameterless Load is called instead. The date
 * item's dirty state also follows changes raised from inside its date object, so each date object
 * placed in the item gets the OnChanged handler. Clear and Copy let the owning list shift entries
 * up and empty the trailing slots.
 */
using TELLERA.AppFwk;
using TELLERA.PMU.Properties;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Special Day class for EC7X, EC3X and EC4X PMU's
    /// </summary>
    public class ECSpecialDay : ECPersisted, IESpecialDay
    {
        #region Declarations

        /// <summary>
        /// The owning group; only its page ID is used, when the record is written.
        /// </summary>
        private readonly ECPMUGroup FGroup;

        /// <summary>
        /// Contract and slot numbers start at -1. The constructor sets them, a read replaces them
        /// with the stored values, and they are written back unchanged; this class offers no way to
        /// edit them.
        /// </summary>
        private int FContract = -1;

        private int FSpecialDay = -1;

        private readonly IEPMUItem<uint> FIndexItem;

        private readonly IEPMUItem<IEDLMSDate> FDateItem;

        private readonly IEPMUItem<byte> FDayIDItem;

        /// <summary>
        /// When a stored row holds this index, ReadDataRecord ignores the row's index, date and day
        /// ID columns.
        /// </summary>
        private const uint DEF_INDEX = 0xFFFF;

        private const byte DEF_DAY_ID = 0xFF;

        /// <summary>
        /// Default value of the date item, and the DLMS data used when a row gives no date.
        /// </summary>
        private readonly IEDLMSDate FDefaultDate = EGCommsCommon.NewDLMSDate();

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the ECSpecialDay class.
        /// </summary>
        /// <param name="pDB">A valid IEDBConnection object.</param> 
        /// <param name="pGroup">ECPMUGroup object.</param> 
        /// <param name="pIndexItemType">ENPMUItemType.</param> 
        /// <param name="pDateItemType">ENPMUItemType.</param> 
        /// <param name="pDayIDItemType">ENPMUItemType.</param> 
        /// <param name="pContract">An int.</param> 
        /// <param name="pSpecialDay">An int.</param> 
        public ECSpecialDay(IEDBConnection pDB, ECPMUGroup pGroup, ENPMUItemType pIndexItemType, ENPMUItemType pDateItemType, ENPMUItemType pDayIDItemType, int pContract, int pSpecialDay)
            : base(pDB, EDSpecialDay.TABLE_NAME)
        {
            FGroup = pGroup;
            FContract = pContract;
            FSpecialDay = pSpecialDay;
            FIndexItem = EGScheme.Factory.NewDataItem<uint>(pIndexItemType, pContract, pSpecialDay, DEF_INDEX);
            FDateItem = EGScheme.Factory.NewDataItem<IEDLMSDate>(pDateItemType, pContract, pSpecialDay, FDefaultDate);
            FDayIDItem = EGScheme.Factory.NewDataItem<byte>(pDayIDItemType, pContract, pSpecialDay, DEF_DAY_ID);
            // Subscribing to the default date object lets edits made inside it mark the date item
            // dirty; later date objects get the same handler in ReadDataRecord and in the Date
            // setter.
            FDateItem.Value.OnChanged += DateItem_OnChanged;
            FIndexItem.Priority = 20;
            FDateItem.Priority = 20;
            FDayIDItem.Priority = 20;
            FIndexItem.IsOptional = true;
            FDateItem.IsOptional = true;
            FDayIDItem.IsOptional = true;
        }

        #endregion

        private void DateItem_OnChanged(object sender, EventArgs e)
        {
            // Marks the date item dirty whenever its date object reports a change, so GetIsDirty
            // also sees edits made to the object itself.
            FDateItem.SetDirty();
        }

        protected override bool GetIsDirty()
        {
            // Item changes count as well as record changes, so changing any one of the three
            // values is enough for the entry to need saving.
            return base.GetIsDirty() || FIndexItem.IsDirty || FDateItem.IsDirty || FDayIDItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDSpecialDay.SPECIAL_DAY_ID, -1);
            FContract = Mapping.GetValue(pRecord, EDSpecialDay.CONTRACT_NUMBER, -1);
            FSpecialDay = Mapping.GetValue(pRecord, EDSpecialDay.SPECIAL_DAY_NUMBER, -1);
            // A stored index of 0xFFFF means the row holds no entry: the parameterless Load is
            // called on all three items and the date and day ID columns are not read.
            if (Mapping.GetValue(pRecord, EDSpecialDay.SPECIAL_DAY_INDEX, DEF_INDEX) == DEF_INDEX)
            {
                FIndexItem.Load();
                FDateItem.Load();
                FDayIDItem.Load();
            }
            else
            {
                FIndexItem.Load(Mapping.GetValue(pRecord, EDSpecialDay.SPECIAL_DAY_INDEX, DEF_INDEX));
                // A new date object takes the stored DLMS data, or the default's data if there is
                // none, and gets the change handler before it is loaded into the item.
                IEDLMSDate lDate = EGCommsCommon.NewDLMSDate();
                lDate.DLMSData = Mapping.GetValue(pRecord, EDSpecialDay.SPECIAL_DAY_DATE, FDefaultDate.DLMSData);
                lDate.OnChanged += DateItem_OnChanged;
                FDateItem.Load(lDate);
                FDayIDItem.Load(Mapping.GetValue(pRecord, EDSpecialDay.SPECIAL_DAY_DAY_ID, DEF_DAY_ID));
            }
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDSpecialDay.SPECIAL_DAY_ID, ID);
            // The page ID is taken from the group when the record is written, not from a field of
            // this entry.
            Mapping.SetValue(pRecord, EDSpecialDay.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDSpecialDay.CONTRACT_NUMBER, FContract);
            Mapping.SetValue(pRecord, EDSpecialDay.SPECIAL_DAY_NUMBER, FSpecialDay);
            // Each value is written as Value returns it, whether or not the item currently holds a
            // value.
            Mapping.SetValue(pRecord, EDSpecialDay.SPECIAL_DAY_INDEX, FIndexItem.Value);
            Mapping.SetValue(pRecord, EDSpecialDay.SPECIAL_DAY_DATE, FDateItem.Value.DLMSData);
            Mapping.SetValue(pRecord, EDSpecialDay.SPECIAL_DAY_DAY_ID, FDayIDItem.Value);
        }

        #region IESpecialDay Members

        // Use this method to clear data from the Special Day as well as dirty it.
        // Don't simply clear the list as that would not dirty it.
        // ECSpecialDayList.Delete will be clearing all its entries including
        // itself then shuffling the items below up (except the last, which is the one to clear).
        /// <seealso cref="IESpecialDay.Clear">
        public void Clear()
        {
            FIndexItem.LoadFromObject(null);
            FDateItem.LoadFromObject(null);
            FDayIDItem.LoadFromObject(null);
        }

        /// <seealso cref="IESpecialDay.Copy">
        public void Copy(IESpecialDay pSpecialDay)
        {
            Clear();
            // Only the source's day ID decides whether anything is copied; if the source has none,
            // this entry stays cleared.
            if (pSpecialDay.DayIDItem.HasValue)
            {
                DayID = pSpecialDay.DayID;
                Date = pSpecialDay.Date;
                Index = pSpecialDay.Index;
            }
        }

        /// <seealso cref="IESpecialDay.Index">
        public uint Index
        {
            get
            {
                return FIndexItem.Value;
            }
            set
            {
                FIndexItem.Value = value;
            }
        }

        /// <seealso cref="IESpecialDay.Date">
        public IEDLMSDate Date
        {
            get
            {
                return FDateItem.Value;
            }
            set
            {
                // The new date object gets the handler, so later edits made inside it mark this
                // item dirty.
                FDateItem.Value = value;
                FDateItem.Value.OnChanged += DateItem_OnChanged;
            }
        }

        /// <seealso cref="IESpecialDay.DayID">
        public byte DayID
        {
            get
            {
                return FDayIDItem.Value;
            }
            set
            {
                FDayIDItem.Value = value;
            }
        }

        /// <seealso cref="IESpecialDay.IndexItem">
        public IEPMUItem<uint> IndexItem
        {
            get
            {
                return FIndexItem;
            }
        }

        /// <seealso cref="IESpecialDay.DateItem">
        public IEPMUItem<IEDLMSDate> DateItem
        {
            get
            {
                return FDateItem;
            }
        }

        /// <seealso cref="IESpecialDay.DayIDItem">
        public IEPMUItem<byte> DayIDItem
        {
            get
            {
                return FDayIDItem;
            }
        }

        /// <seealso cref="IESpecialDay.ContractNumber">
        public int ContractNumber
        {
            get
            {
                return FContract;
            }
        }

        /// <seealso cref="IESpecialDay.SpecialDayNumber">
        public int SpecialDayNumber
        {
            get
            {
                return FSpecialDay;
            }
        }

        #endregion
    }
}
