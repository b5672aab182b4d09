/*
 * Holds the header values of a live link page: a serial number item, a PaygPan item, a local time,
 * a PC time and six single-byte parts of a meter clock. Each value is created as a data item with
 * a default. The base constructor gets null where the other group passes a table name, and this
 * class overrides no record read or write method. InitialiseDataItems creates every item and
 * registers it in DataItems in a fixed order, and the properties hand back those items. The local
 * time value is wired to an OnChanged handler so that changes it raises mark its item dirty.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupLiveLinkHeaderUK : ECPMUGroup
    {
        #region Private Fields

        private IEPMUItem<IEDLMSDateTime> FLocalTime;
        private IEPMUItem<IEDLMSDateTime> FPCTime;
        private IEPMUItem<string> FSerialNumberUK;
        private IEPMUItem<string> FPaygPan;
        private IEPMUItem<byte> FMeterTimeSeconds;
        private IEPMUItem<byte> FMeterTimeMinutes;
        private IEPMUItem<byte> FMeterTimeHours;
        private IEPMUItem<byte> FMeterTimeDate;
        private IEPMUItem<byte> FMeterTimeMonth;
        private IEPMUItem<byte> FMeterTimeYear;

        //Default values
        private const string DEF_METER_SERIAL_NUMBER_UK = "Serial Number UK";
        private const string DEF_PAYG_PAN = "Payg Pan UK";
        private const byte DEF_METER_TIME_SECONDS = 0;
        private const byte DEF_METER_TIME_MINUTES = 0;
        private const byte DEF_METER_TIME_HOURS = 0;
        /// <summary>
        /// Date and month start at 1, the lowest value each can take on a calendar, while seconds,
        /// minutes, hours and year start at 0.
        /// </summary>
        private const byte DEF_METER_TIME_DATE = 1;
        private const byte DEF_METER_TIME_MONTH = 1;
        private const byte DEF_METER_TIME_YEAR = 0;

        /// <summary>
        /// One date/time object is created for each group instance and handed to the factory as the
        /// default for the PC time item.
        /// </summary>
        private readonly IEDLMSDateTime FDefaultPCTime = EGCommsCommon.NewDLMSDateTime();

        #endregion //Private Fields

        #region Construction and Destruction
 
        public ECGroupLiveLinkHeaderUK(IEDBConnection pDB, IEPage pPage)
            : base(pDB, null, pPage)
        {
            Sets.Add(new ECSetLiveLinkHeaderUK(this));
        }

        #endregion //Construction and Destruction

        #region private methods

        /// <summary>
        /// Builds the default from the current UTC clock, copying year, month, day, hour, minute
        /// and second but nothing smaller than a second. For example, a UTC time of 14:05:09 gives
        /// Hour 14, Minute 5 and Second 9. None of the casts can overflow: DateTime months, days,
        /// hours, minutes and seconds all fit in a byte, and years up to 9999 fit in UInt16.
        /// </summary>
        private IEDLMSDateTime GetDefaultLocalTime()
        {            
            DateTime lDateTime = DateTime.UtcNow;

            IEDLMSDateTime lLocalTime = EGCommsCommon.NewDLMSDateTime();
            
            lLocalTime.Date.Year = (UInt16)lDateTime.Year;
            lLocalTime.Date.Month = (byte)lDateTime.Month;
            lLocalTime.Date.DayOfMonth = (byte)lDateTime.Day;
            lLocalTime.Time.Hour = (byte)lDateTime.Hour;
            lLocalTime.Time.Minute = (byte)lDateTime.Minute;
            lLocalTime.Time.Second = (byte)lDateTime.Second;

            return lLocalTime;
        }
        #endregion

        #region Overriden methods
        protected override void InitialiseDataItems()
        {
            FSerialNumberUK = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfSerialNumberUK, DEF_METER_SERIAL_NUMBER_UK);
            DataItems.Add(FSerialNumberUK);
            FPaygPan = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfPAYGPan, DEF_PAYG_PAN);
            DataItems.Add(FPaygPan);
            FLocalTime = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfISSUserLocalTime, GetDefaultLocalTime());
            // The handler is attached to the IEDLMSDateTime object held as the item's value. A
            // change event raised by that object therefore marks the item dirty through
            // LocalTime_OnChanged.
            FLocalTime.Value.OnChanged += new EventHandler(LocalTime_OnChanged);
            DataItems.Add(FLocalTime);
            FPCTime = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfUTCTime, FDefaultPCTime);
            DataItems.Add(FPCTime);
            FMeterTimeSeconds = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfMeterTimeSeconds, DEF_METER_TIME_SECONDS);
            DataItems.Add(FMeterTimeSeconds);
            FMeterTimeMinutes = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfMeterTimeMinutes, DEF_METER_TIME_MINUTES);
            DataItems.Add(FMeterTimeMinutes);
            FMeterTimeHours = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfMeterTimeHours, DEF_METER_TIME_HOURS);
            DataItems.Add(FMeterTimeHours);
            FMeterTimeDate = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfMeterTimeDate, DEF_METER_TIME_DATE);
            DataItems.Add(FMeterTimeDate);
            FMeterTimeMonth = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfMeterTimeMonth, DEF_METER_TIME_MONTH);
            DataItems.Add(FMeterTimeMonth);
            FMeterTimeYear = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfMeterTimeYear, DEF_METER_TIME_YEAR);
            DataItems.Add(FMeterTimeYear);            
        }
        #endregion      
  
        #region Public Properties
        public IEPMUItem<string> SerialNumberUK
        {
            get { return FSerialNumberUK; }
        }
        public IEPMUItem<string> PaygPan
        {
            get { return FPaygPan; }
        }
        public IEPMUItem<IEDLMSDateTime> LocalTime
        {
            get { return FLocalTime; }
        }
        public IEPMUItem<IEDLMSDateTime>  PCTime
        {
            get { return FPCTime; }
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

        #endregion

        #region event handlers
        /// <summary>
        /// Passes a change raised by the local time's date/time object on to its owning item as a
        /// dirty flag.
        /// </summary>
        private void LocalTime_OnChanged(object sender, EventArgs e)
        {
            FLocalTime.SetDirty();
        }
        #endregion       
    }
}
