/*
 * Holds one load-profile interval: a start time, a status byte and twelve unsigned 64-bit channel
 * values. The interval is saved as a database record through the ECPersisted base. The constructor
 * fills it from decoded meter data, ReadDataRecord refills it from a stored row, and
 * WriteDataRecord writes it back together with the page ID of the owning group. Callers read the
 * start, status and channels through the IELoadProfilePeriod properties.
 */
using TELLERA.PMU;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Элемент для хранения массива из двенадцати значений каналов
    /// </summary>
    public class ECLoadProfilePeriod12Channel : ECPersisted, IELoadProfilePeriod
    {
        #region Fields

        /// <summary>
        /// Status byte of the interval. DEF_STATUS is the fallback value passed to Mapping when it
        /// is read.
        /// </summary>
        private byte FStatus;
        /// <summary>
        /// Owning group, set once in the constructor. Only WriteDataRecord uses it, storing its
        /// Page.ID in the PAGE_ID column; ReadDataRecord never sets it.
        /// </summary>
        private readonly IEPMUGroup FGroup;
        /// <summary>
        /// The constructor replaces this initial object with the caller's object. ReadDataRecord
        /// then sets DLMSData in place, so reading a row changes the instance the caller passed in.
        /// </summary>
        private readonly IEDLMSDateTime FPeriodStart = EGCommsCommon.NewDLMSDateTime();
        /// <summary>
        /// Fixed at twelve slots, matching CHANNEL_1 to CHANNEL_12, whatever array length the
        /// constructor receives.
        /// </summary>
        private readonly ulong[] FChannels = new ulong[12];

        #endregion

        #region Constants

        private const byte DEF_STATUS = 0;        
        private const ulong DEF_CHANNEL = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// pChannels may have any length. With 8 values, slots 0–7 are copied and slots 8–11 are
        /// set to zero; with 15 values, only the first 12 are kept. The values are copied, so the
        /// caller may reuse its array afterwards. A null array throws when its Length is read.
        /// </summary>
        public ECLoadProfilePeriod12Channel(IEDBConnection pDB, IEPMUGroup pGroup, IEDLMSDateTime pPeriodStart, byte pStatus, ulong[] pChannels)
            : base(pDB, "DailyLoadProfilePeriod")
        {
            FGroup = pGroup;

            FPeriodStart = pPeriodStart;
            FStatus = pStatus;
            for (int i = 0; i < pChannels.Length && i < FChannels.Length; i++)
            {
                FChannels[i] = pChannels[i];
            }
            for (int i = pChannels.Length; i < FChannels.Length; i++)
            {
                FChannels[i] = DEF_CHANNEL;
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // -1 is the ID fallback handed to Mapping.
            ID = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.PERIOD_ID, -1);

            // The fallback is the DLMSData of a freshly created date-time object, so a missing
            // start gives that new object's value instead of keeping the previous one.
            FPeriodStart.DLMSData = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.PERIOD_START, EGCommsCommon.NewDLMSDateTime().DLMSData);
            FStatus = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.STATUS, DEF_STATUS);

            // Column CHANNEL_n fills slot n-1. All twelve are read, with zero as the fallback for
            // each.
            FChannels[0] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_1, DEF_CHANNEL);
            FChannels[1] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_2, DEF_CHANNEL);
            FChannels[2] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_3, DEF_CHANNEL);
            FChannels[3] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_4, DEF_CHANNEL);
            FChannels[4] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_5, DEF_CHANNEL);
            FChannels[5] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_6, DEF_CHANNEL);
            FChannels[6] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_7, DEF_CHANNEL);
            FChannels[7] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_8, DEF_CHANNEL);
            FChannels[8] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_9, DEF_CHANNEL);
            FChannels[9] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_10, DEF_CHANNEL);
            FChannels[10] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_11, DEF_CHANNEL);
            FChannels[11] = Mapping.GetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_12, DEF_CHANNEL);
        }
        #endregion

        /// <summary>
        /// Потомок, который загружает данные из БД и записывает в них изменения
        /// должен переопределить абстрактный метод записи данных
        /// </summary>
        /// <param name="pRecord"> порядковый номер записи в выборке </param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.PERIOD_ID, ID);
            // The page ID is taken from the group at write time and is not read back by
            // ReadDataRecord.
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.PAGE_ID, FGroup.Page.ID);

            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.PERIOD_START, FPeriodStart.DLMSData);

            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.STATUS, FStatus);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_1, FChannels[0]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_2, FChannels[1]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_3, FChannels[2]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_4, FChannels[3]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_5, FChannels[4]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_6, FChannels[5]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_7, FChannels[6]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_8, FChannels[7]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_9, FChannels[8]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_10, FChannels[9]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_11, FChannels[10]);
            Mapping.SetValue(pRecord, EDDailyLoadProfilePeriod12Channel.CHANNEL_12, FChannels[11]);
        }

        #region IELoadProfilePeriod Members...

        /// <summary>
        /// Дата и время начала интервала записи
        /// </summary>
        public IEDLMSDateTime PeriodStart
        {
            get
            {
                return FPeriodStart;
            }
        }
        /// <summary>
        /// Состояние
        /// </summary>
        public byte Status
        {
            get
            {
                return FStatus;
            }
        }
        /// <summary>
        /// Значения из двенадцати каналов
        /// </summary>
        public ulong[] Channels
        {
            get
            {
                // Returns the internal array itself, not a copy. Writing to one of its elements
                // changes the value that WriteDataRecord will save.
                return FChannels;
            }
        }

        #endregion
    }
}
