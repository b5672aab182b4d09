/*
 * Represents one load profile period: a start time kept as DLMS date-time text, a status byte and
 * eight unsigned 64-bit channel values. Each period is persisted as one row tied to the page of
 * its group. A companion list loads every period of a page, and its OnNeedNewItem handler creates
 * the blank periods that ReadDataRecord then fills from each row.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECLoadProfilePeriod8Channel : ECPersisted, IELoadProfilePeriod
    {
        private readonly IEDLMSDateTime FPeriodStart = EGCommsCommon.NewDLMSDateTime();
        private byte FStatus;
        /// <summary>
        /// Always exactly eight slots, one per Channel column; the constructor and ReadDataRecord
        /// fill all of them.
        /// </summary>
        private readonly UInt64[] FChannels = new UInt64[8];
        private readonly IEPMUGroup FGroup;

        private const byte DEF_STATUS = 0;
        private const UInt64 DEF_VALUE = 0;

        public ECLoadProfilePeriod8Channel(IEDBConnection pDB, IEPMUGroup pGroup, IEDLMSDateTime pPeriodStart,
             Byte pStatus, UInt64[] pChannels)
            : base(pDB, EDLoadProfilePeriod8Channel.TABLE_NAME)
        {
            FGroup = pGroup;
            // The caller's instance is kept, not copied, so ReadDataRecord later writes the loaded
            // text into that same object.
            FPeriodStart = pPeriodStart;
            FStatus = pStatus;

            // Copies at most eight values. With 3 values, slots 0 to 2 are copied and the next
            // loop zeroes slots 3 to 7. With 10 values, only the first 8 are kept and the next
            // loop does not run. A null array throws here.
            for (int i = 0; i < pChannels.Length && i<FChannels.Length; i++)
            {
                FChannels[i] = pChannels[i];
            }
            for (int i = pChannels.Length; i < FChannels.Length; i++)
            {
                FChannels[i] = DEF_VALUE;
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, EDLoadProfilePeriod8Channel.PERIOD_ID, -1);
            // When the column has no value, the DLMS text of a freshly created date-time is used
            // instead.
            FPeriodStart.DLMSData = Mapping.GetValue<String>(pRecord, EDLoadProfilePeriod8Channel.PERIOD_START,
                EGCommsCommon.NewDLMSDateTime().DLMSData);
            FStatus = Mapping.GetValue<Byte>(pRecord, EDLoadProfilePeriod8Channel.STATUS, DEF_STATUS);
            FChannels[0] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL1, DEF_VALUE);
            FChannels[1] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL2, DEF_VALUE);
            FChannels[2] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL3, DEF_VALUE);
            FChannels[3] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL4, DEF_VALUE);
            FChannels[4] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL5, DEF_VALUE);
            FChannels[5] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL6, DEF_VALUE);
            FChannels[6] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL7, DEF_VALUE);
            FChannels[7] = Mapping.GetValue<UInt64>(pRecord, EDLoadProfilePeriod8Channel.CHANNEL8, DEF_VALUE);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.PERIOD_ID, ID);
            // The page ID is taken from the group at write time, so the group must have its page
            // set before the period is saved.
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.PERIOD_START, FPeriodStart.DLMSData);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.STATUS, FStatus);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL1, FChannels[0]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL2, FChannels[1]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL3, FChannels[2]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL4, FChannels[3]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL5, FChannels[4]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL6, FChannels[5]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL7, FChannels[6]);
            Mapping.SetValue(pRecord, EDLoadProfilePeriod8Channel.CHANNEL8, FChannels[7]);
        }

        public IEDLMSDateTime PeriodStart
        {
            get { return FPeriodStart; }
        }

        public byte Status
        {
            get { return FStatus; }
        }

        /// <summary>
        /// Returns the internal array itself, so any change a caller makes to it is what
        /// WriteDataRecord stores.
        /// </summary>
        public UInt64[] Channels
        {
            get { return FChannels; }
        }
    }

    public class ECLoadProfilePeriod8ChannelList : ECPersistedList<IELoadProfilePeriod>, IELoadProfilePeriodList
    {
        private readonly IEPMUGroup FGroup;

        public ECLoadProfilePeriod8ChannelList(IEDBConnection pDB, IEPMUGroup pGroup)
            : base(pDB, EDLoadProfilePeriod8Channel.TABLE_NAME)
        {
            OnNeedNewItem += new EHNeedNewPersistedItem(GetNewLoadProfilePeriod);
            FGroup = pGroup;
        }

        public void GetForPage(Int32 pPageID)
        {
            // Loads only the rows whose PageID equals the argument; the PageID index declared on
            // the table supports this filter.
            LoadData(Mapping.GetDataWithFilter(DB, new String[] { EDLoadProfilePeriod8Channel.PAGE_ID },
                new Object[] { pPageID }), true);
        }

        private IELoadProfilePeriod GetNewLoadProfilePeriod(IEDBConnection pDB)
        {
            // A zero-length channel array makes the constructor zero all eight slots.
            return new ECLoadProfilePeriod8Channel(pDB, FGroup, EGCommsCommon.NewDLMSDateTime(), 0,
                new UInt64[0]);
        }
    }
}
