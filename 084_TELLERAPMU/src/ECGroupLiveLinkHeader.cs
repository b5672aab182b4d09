/*
 * Holds the header fields of a live-link page as in-memory PMU items: a serial number, a contract
 * profile, a local time and six separate meter-time byte fields. The group passes no table name to
 * its base. InitialiseDataItems creates each item from the scheme factory with a fixed default,
 * adds it to DataItems and keeps it in a field for the typed properties. The local time starts at
 * the current UTC time, and a handler on its value object marks the item dirty whenever that
 * object reports a change.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupLiveLinkHeader : ECPMUGroup
    {
        private IEPMUItem<IEDLMSDateTime> FLocalTime;
        private IEPMUItem<string> FSerialNumber;
        private IEPMUItem<string> FContractProfile;
        /// <summary>
        /// The meter time is kept as six byte items, one each for seconds, minutes, hours, date,
        /// month and year, rather than as one date-time value.
        /// </summary>
        private IEPMUItem<byte> FMeterTimeSeconds;
        private IEPMUItem<byte> FMeterTimeMinutes;
        private IEPMUItem<byte> FMeterTimeHours;
        private IEPMUItem<byte> FMeterTimeDate;
        private IEPMUItem<byte> FMeterTimeMonth;
        private IEPMUItem<byte> FMeterTimeYear;

        private const string DEF_SERIAL_NUMBER = "";
        private const string DEF_CONTRACT_PROFILE = "";
        private const byte DEF_METER_TIME_SECONDS = 0;
        private const byte DEF_METER_TIME_MINUTES = 0;
        private const byte DEF_METER_TIME_HOURS = 0;
        /// <summary>
        /// Date and month default to 1 and the other meter-time parts to 0, so untouched fields
        /// name the first day of the first month rather than a day or month 0.
        /// </summary>
        private const byte DEF_METER_TIME_DATE = 1;
        private const byte DEF_METER_TIME_MONTH = 1;
        private const byte DEF_METER_TIME_YEAR = 0;

        /// <summary>
        /// Passes null as the table name, so this group gives its base no table of its own.
        /// </summary>
        public ECGroupLiveLinkHeader(IEDBConnection pDB, IEPage pPage)
            : base(pDB, null, pPage)
        {
            Sets.Add(new ECSetLiveLinkHeader(this));
        }

        /// <summary>
        /// Builds the default from DateTime.UtcNow, not the local clock, copying only year, month,
        /// day, hour, minute and second. Other fields of the DLMS date-time keep whatever
        /// NewDLMSDateTime gives them. For example, a UtcNow at 14:05:09 sets Hour 14, Minute 5 and
        /// Second 9.
        /// </summary>
        private IEDLMSDateTime GetDefaultLocalTime()
        {
            DateTime now = DateTime.UtcNow;
            IEDLMSDateTime result = EGCommsCommon.NewDLMSDateTime();
            result.Date.Year = (ushort)now.Year;
            result.Date.Month = (byte)now.Month;
            result.Date.DayOfMonth = (byte)now.Day;
            result.Time.Hour = (byte)now.Hour;
            result.Time.Minute = (byte)now.Minute;
            result.Time.Second = (byte)now.Second;
            return result;
        }

        protected override void InitialiseDataItems()
        {
            FSerialNumber = EGScheme.Factory.NewDataItem(ENPMUItemType.SFEI_AS220_SERIAL_NUMBER, DEF_SERIAL_NUMBER);
            DataItems.Add(FSerialNumber);

            FContractProfile = EGScheme.Factory.NewDataItem(ENPMUItemType.SFEI_AS220_CONTRACT_PROFILE, DEF_CONTRACT_PROFILE);
            DataItems.Add(FContractProfile);

            FLocalTime = EGScheme.Factory.NewDataItem(ENPMUItemType.LOCAL_TIME, GetDefaultLocalTime());
            // The handler is attached to the value object, not to the item, so edits made directly
            // on the date-time's own fields still reach LocalTime_OnChanged.
            FLocalTime.Value.OnChanged += LocalTime_OnChanged;
            DataItems.Add(FLocalTime);

            FMeterTimeSeconds = EGScheme.Factory.NewDataItem(ENPMUItemType.AS220_METER_TIME_SECONDS, DEF_METER_TIME_SECONDS);
            DataItems.Add(FMeterTimeSeconds);

            FMeterTimeMinutes = EGScheme.Factory.NewDataItem(ENPMUItemType.AS220_METER_TIME_MINUTES, DEF_METER_TIME_MINUTES);
            DataItems.Add(FMeterTimeMinutes);

            FMeterTimeHours = EGScheme.Factory.NewDataItem(ENPMUItemType.AS220_METER_TIME_HOURS, DEF_METER_TIME_HOURS);
            DataItems.Add(FMeterTimeHours);

            FMeterTimeDate = EGScheme.Factory.NewDataItem(ENPMUItemType.AS220_METER_TIME_DATE, DEF_METER_TIME_DATE);
            DataItems.Add(FMeterTimeDate);

            FMeterTimeMonth = EGScheme.Factory.NewDataItem(ENPMUItemType.AS220_METER_TIME_MONTH, DEF_METER_TIME_MONTH);
            DataItems.Add(FMeterTimeMonth);

            FMeterTimeYear = EGScheme.Factory.NewDataItem(ENPMUItemType.AS220_METER_TIME_YEAR, DEF_METER_TIME_YEAR);
            DataItems.Add(FMeterTimeYear);
        }

        public IEPMUItem<string> SerialNumber
        {
            get { return FSerialNumber; }
        }

        public IEPMUItem<string> ContractProfile
        {
            get { return FContractProfile; }
        }

        public IEPMUItem<IEDLMSDateTime> LocalTime
        {
            get { return FLocalTime; }
        }
        
        public IEPMUItem<byte> MeterTimeSeconds
        {
            get { return FMeterTimeSeconds; }
        }
        
        public IEPMUItem<byte> MeterTimeMinutes
        {
            get { return FMeterTimeMinutes; }
        }
        
        public IEPMUItem<byte> MeterTimeHours
        {
            get { return FMeterTimeHours; }
        }
        
        public IEPMUItem<byte> MeterTimeDate
        {
            get { return FMeterTimeDate; }
        }
        
        public IEPMUItem<byte> MeterTimeMonth
        {
            get { return FMeterTimeMonth; }
        }
        
        public IEPMUItem<byte> MeterTimeYear
        {
            get { return FMeterTimeYear; }
        }

        /// <summary>
        /// Marks the item dirty so that a change inside the date-time object counts as a change of
        /// the LocalTime item.
        /// </summary>
        private void LocalTime_OnChanged(object sender, EventArgs e)
        {
            FLocalTime.SetDirty();
        }
    }
}
