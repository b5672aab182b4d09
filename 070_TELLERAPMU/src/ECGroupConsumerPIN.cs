/*
 * Holds a consumer PIN code and a PIN timeout as two ushort PMU items, stored under
 * EDGroupConsumerPIN's column names. The constructor registers an ECSetConsumerPIN for this group.
 * InitialiseDataItems creates both items with defaults, DoReadDataRecord loads them from a record
 * using those defaults as fallback values, and DoWriteDataRecord writes the current values back.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupConsumerPIN : ECPMUGroup
    {
        #region Constants
        /// <summary>
        /// The code defaults to 0 and the timeout to 30. The same constants serve when the items
        /// are created and as fallbacks when reading.
        /// </summary>
        private const ushort DEF_CONSUMER_PIN_CODE = 0;
        private const ushort DEF_CONSUMER_PIN_TIMEOUT = 30;
        #endregion //Constants

        #region Constructors
        public ECGroupConsumerPIN(IEDBConnection pDB, IEPage pPage) :
            base(pDB, EDGroupConsumerPIN.TABLE_NAME, pPage)
        {
            //Add Pm Communication Sets  
            this.Sets.Add(new ECSetConsumerPIN(this));
        }
        #endregion //Constructors

        #region Private Fields

        private IEPMUItem<ushort> FConsumerPINCode;

        private IEPMUItem<ushort> FConsumerPINTimeout;
        #endregion //Private Fields

        #region Private Methods
        /// <summary>
        /// Builds midnight of today's date as a DLMS date-time, taking the day, month and year from
        /// DateTime.Now.
        /// </summary>
        private IEDLMSDateTime DefaultDateTime
        {
            get
            {
                DateTime now = DateTime.Now;
                IEDLMSDateTime dlmsDateTime = EGCommsCommon.NewDLMSDateTime();
                dlmsDateTime.Date.DayOfMonth = (byte)now.Day;
                dlmsDateTime.Date.Month = (byte)now.Month;
                dlmsDateTime.Date.Year = (ushort)now.Year;
                dlmsDateTime.Time.Hour = (byte)0;
                dlmsDateTime.Time.Minute = (byte)0;
                dlmsDateTime.Time.Second = (byte)0;
                dlmsDateTime.Time.Hundredths = (byte)0;
                return dlmsDateTime;
            }
        }
        #endregion //Private Methods

        #region ECPMUGroup Implementation

        protected override void InitialiseDataItems()
        {
            // Both items go into DataItems, and the fields keep direct references so
            // DoReadDataRecord and DoWriteDataRecord can reach them.
            FConsumerPINCode = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ConsumerPINCode, DEF_CONSUMER_PIN_CODE);
            DataItems.Add(FConsumerPINCode);
            FConsumerPINTimeout = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ConsumerPINTimeout, DEF_CONSUMER_PIN_TIMEOUT);
            DataItems.Add(FConsumerPINTimeout);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FConsumerPINCode.Load(Mapping.GetValue<ushort>(pRecord, EDGroupConsumerPIN.CONSUMER_PIN_CODE, DEF_CONSUMER_PIN_CODE));
            FConsumerPINTimeout.Load(Mapping.GetValue<ushort>(pRecord, EDGroupConsumerPIN.CONSUMER_PIN_TIMEOUT, DEF_CONSUMER_PIN_TIMEOUT));
        }

        /// <summary>
        /// Writes both values under the same column names that DoReadDataRecord reads, so a write
        /// followed by a read returns the same values.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupConsumerPIN.CONSUMER_PIN_CODE, FConsumerPINCode.Value);
            Mapping.SetValue(pRecord, EDGroupConsumerPIN.CONSUMER_PIN_TIMEOUT, FConsumerPINTimeout.Value);
        }    

        #endregion //ECPMUGroup Implementation

        #region Public Properties

        public IEPMUItem<ushort> ConsumerPINCode
        {
            get { return FConsumerPINCode; }
        }

        public IEPMUItem<ushort> ConsumerPINTimeout
        {
            get { return FConsumerPINTimeout; }
        }

        #endregion //Public Properties
    }
}
