/*
 * Holds one contract's special days and OBIS code, plus an activity calendar that callers assign
 * through the ActivityCalendar setter. InitialiseDataItems creates the OBIS code item and
 * MaxSpecialDays special day entries, each with optional index, date and day ID items. Both are
 * keyed by the zero-based contract index, ContractNumber - 1. DoSubGet loads the special days for
 * the page and contract. DoSubSave first renumbers the calendar's day profile IDs and then calls
 * the base save.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupSpecialDaysBase : ECPMUGroup, IEContract
    {
        // Activity Calendar
        private IEDLMSActivityCalendar FActivityCalendar;

        // Special Days
        private IESpecialDayList FSpecialDays;

        // OBIS code for Activity Calendar
        private IEPMUItem<string> FOBISCode;
        /// <summary>
        /// The default entry count. It is read only through the virtual MaxSpecialDays, so a
        /// subclass can change it.
        /// </summary>
        private const int SPECIAL_DAYS = 50;

        // Constants - Defaults
        private const string DEF_OBIS_CODE = "";

        protected ECGroupSpecialDaysBase(IEDBConnection pDB, string pTableName, IEPage pPage) :
            base(pDB, pTableName, pPage)
        {
        }

        // The day profiles that have a Day_ID are renumbered consecutively,
        // starting at the activity calendar's starting index, before saving
        private void ReallocateIdentifiers()
        {
            if (FActivityCalendar != null)
            {
                int nextDayID = FActivityCalendar.DaysStartingIndex;

                foreach (IEDayProfile pDayProfile in FActivityCalendar.DayProfiles)
                {
                    if (pDayProfile.DayIDItem.HasValue)
                    {
                        // The counter is an int and is cast to ushort on assignment.
                        pDayProfile.DayID = (ushort)nextDayID;

                        nextDayID++;
                    }
                }
            }
        }

        protected override void DoSubGet()
        {
            // ContractNumber counts from 1 and the stored index from 0, so contract 1 loads index
            // 0.
            FSpecialDays.GetForContract(Page.ID, ContractNumber - 1);
        }

        protected override void DoSubSave()
        {
            ReallocateIdentifiers();

            base.DoSubSave();
        }

        protected override void InitFields()
        {
            base.InitFields();

            FSpecialDays = new ECSpecialDayList(DB);
            RegisterSubData(FSpecialDays);
        }

        protected override void InitialiseDataItems()
        {
            FOBISCode = EGScheme.Factory.NewDataItem<string>(OBISCodeItemType, ContractNumber - 1, DEF_OBIS_CODE);
            FOBISCode.Priority = 20;
            DataItems.Add(FOBISCode);

            FSpecialDays.Clear();
            for (int i = 0; i < MaxSpecialDays; i++)
            {
                // Each day receives the zero-based contract index and its own position i. Its
                // three items are optional, so empty entries can stay unset.
                IESpecialDay newDay = new ECSpecialDay(DB, this, IndexItemType, DateItemType, DayIDItemType, ContractNumber - 1, i);
                FSpecialDays.Add(newDay);
                DataItems.Add(newDay.IndexItem);
                DataItems.Add(newDay.DateItem);
                DataItems.Add(newDay.DayIDItem);

                newDay.IndexItem.IsOptional = true;
                newDay.DateItem.IsOptional = true;
                newDay.DayIDItem.IsOptional = true;
            }
        }

        public virtual int MaxSpecialDays
        {
            get { return SPECIAL_DAYS; }
        }

        /* IEPMUItems */
        public IEPMUItem<string> OBISCode
        {
            get { return FOBISCode; }
        }

        protected abstract ENPMUItemType OBISCodeItemType { get; }
        protected abstract ENPMUItemType IndexItemType { get; }
        protected abstract ENPMUItemType DateItemType { get; }
        protected abstract ENPMUItemType DayIDItemType { get; }

        /* IEContract */
        public abstract int ContractNumber { get; }

        public IESpecialDayList SpecialDays
        {
            get { return FSpecialDays; }
        }

        /// <summary>
        /// Not set by this class, so it remains null until a caller assigns it.
        /// ReallocateIdentifiers then does nothing.
        /// </summary>
        public IEDLMSActivityCalendar ActivityCalendar
        {
            get { return FActivityCalendar; }
            set { FActivityCalendar = value; }
        }
    }
}
