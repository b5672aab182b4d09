/*
 * Holds a live-link header as a group of typed data items: a serial number, a scheme ID, an
 * outstation number and a meter time split into six byte fields from seconds to year. The
 * constructor attaches an ECSetLiveLinkHeader set that receives this group. InitialiseDataItems
 * creates each item through the scheme factory from its item type and default value, then
 * registers it in DataItems. The read-only properties hand those same item objects out to callers.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Livelink header
    /// </summary>
    public class ECGroupLiveLinkHeader : ECPMUGroup
    {
        #region Public Variables

        #endregion

        #region Private Variables
        
        /// <summary>
        /// Each field stays null until InitialiseDataItems assigns it, so the matching property
        /// returns null before that override has run.
        /// </summary>
        private IEPMUItem<string> FSerialNumber;
        private IEPMUItem<string> FSchemeID;

        /// <summary>
        /// The meter time is kept as six separate byte items rather than one date value, and each
        /// part is read and written through its own property.
        /// </summary>
        private IEPMUItem<byte> FMeterTimeSeconds;
        private IEPMUItem<byte> FMeterTimeMinutes;
        private IEPMUItem<byte> FMeterTimeHours;
        private IEPMUItem<byte> FMeterTimeDate;
        private IEPMUItem<byte> FMeterTimeMonth;
        private IEPMUItem<byte> FMeterTimeYear;

        private IEPMUItem<string> FOutstationNumber;

        private const string DEF_SERIAL_NUMBER = "";
        private const string DEF_SCHEME_ID = "";

        private const byte DEF_METER_TIME_SECONDS = 0;
        private const byte DEF_METER_TIME_MINUTES = 0;
        private const byte DEF_METER_TIME_HOURS = 0;
        /// <summary>
        /// Date and month default to 1 while the other time parts default to 0, so an unset meter
        /// time reads as 00:00:00 on day 1 of month 1 of year 0, with no zero day or month.
        /// </summary>
        private const byte DEF_METER_TIME_DATE = 1;
        private const byte DEF_METER_TIME_MONTH = 1;
        private const byte DEF_METER_TIME_YEAR = 0;

        private const string DEF_STRING = "";

        #endregion

        #region Class Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pDB"></param>
        /// <param name="pPage"></param>
        public ECGroupLiveLinkHeader(IEDBConnection pDB, IEPage pPage)
            : base(pDB, null, pPage)
        {
            // The set gets a reference to this group so it can reach the items created here. It is
            // added in the constructor, before any caller can ask for the group's sets.
            Sets.Add(new ECSetLiveLinkHeader(this));
        }

        #endregion

        #region Protected Properties/methods

        protected override void InitialiseDataItems()
        {
            // Each item is made by the factory from its item type and default, then added to
            // DataItems. The list entry and the typed field are the same object, so a value
            // changed through the property is the one seen through DataItems.
            FSerialNumber = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ItemSerialNumber, DEF_SERIAL_NUMBER);
            DataItems.Add(FSerialNumber);

            FSchemeID = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ItemSchemeID, DEF_SCHEME_ID);
            DataItems.Add(FSchemeID);

            FMeterTimeSeconds = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemMeterTimeSeconds, DEF_METER_TIME_SECONDS);
            DataItems.Add(FMeterTimeSeconds);

            FMeterTimeMinutes = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemMeterTimeMinutes, DEF_METER_TIME_MINUTES);
            DataItems.Add(FMeterTimeMinutes);

            FMeterTimeHours = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemMeterTimeHours, DEF_METER_TIME_HOURS);
            DataItems.Add(FMeterTimeHours);

            FMeterTimeDate = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemMeterTimeDate, DEF_METER_TIME_DATE);
            DataItems.Add(FMeterTimeDate);

            FMeterTimeMonth = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemMeterTimeMonth, DEF_METER_TIME_MONTH);
            DataItems.Add(FMeterTimeMonth);

            FMeterTimeYear = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemMeterTimeYear, DEF_METER_TIME_YEAR);
            DataItems.Add(FMeterTimeYear);

            // The outstation number takes the shared DEF_STRING default rather than a constant of
            // its own.
            FOutstationNumber = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ItemOutstationNumber, DEF_STRING);
            DataItems.Add(FOutstationNumber);

        }

        #endregion

        #region Public Properties/methods

        /// <summary>
        /// The properties return the item objects, not their values, so callers work with the value
        /// through the item, for example its Value.
        /// </summary>
        public IEPMUItem<string> SerialNumber 
        {
            get { return FSerialNumber; }
        }

        public IEPMUItem<string> SchemeID
        {
            get { return FSchemeID; }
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

        public IEPMUItem<string> OutstationNumber
        {
            get { return FOutstationNumber; }
        }

        #endregion
    }

}
