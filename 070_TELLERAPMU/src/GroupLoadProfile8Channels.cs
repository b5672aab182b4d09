/*
 * Reads a load profile of up to eight channels: a capture period, an OBIS code, one capture-object
 * item per supported channel, and a buffer read by date-time range, with the period and channel
 * lists kept as sub data. InitFields makes the two lists, and InitialiseDataItems creates the
 * items with rising priorities from 100 to 103. DoSubGet loads both lists for the page, and
 * FinaliseReading passes control to the subclass's DecodeBuffer. Only the capture period is stored
 * in the group's record; EDGroupLoadProfile8Channels defines that table with eight value columns
 * beside it.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{

    /// <summary>
    /// Base for load profile groups; subclasses decide how many channels exist and how the raw
    /// buffer is decoded.
    /// </summary>
    public abstract class ECGroupLoadProfile8Channels
        : ECPMUGroup
    {
        #region Private Constants

        /// <summary>
        /// A capture period of 0 is the default; IntegrationPeriod turns any value of 0 or less
        /// into 60.
        /// </summary>
        private const int DEF_CAPTURE_PERIOD = 0;
        private const string DEF_OBIS_CODE = "";

        #endregion

        #region Private Properties

        private IEPMUFilteredItem FReadBuffer;
        private IEPMUItemSelectiveAccessRange<IEDLMSDateTime> FSelectiveAccess;
        private IELoadProfilePeriodList FPeriods;
        private IEPMUItem<int> FCapturePeriod;
        private IESupportedChannelsList FSupportedChannels;
        private IEPMUItem<string> FOBISCodeItem;

        #endregion

        #region Abstract Protected Methods

        /// <summary>
        /// Subclasses supply buffer decoding, value selection and the number of channels.
        /// </summary>
        protected abstract int SetSelectedValues();
        protected abstract void DecodeBuffer();

        protected abstract int MaxSupportedChannels { get; }

		#endregion

		#region Constructors

		protected ECGroupLoadProfile8Channels(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupLoadProfile8Channels.TABLE_NAME, pPage)
        {
        }

        #endregion

        #region Protected Methods

        protected override void DoSubGet()
		{
			FPeriods.GetForPage(Page.ID);
			FSupportedChannels.GetForPage(Page.ID);
		}

		protected override void InitFields()
        {
            base.InitFields();
            // The period list is given this group as well as the connection, while the channel
            // list gets only the connection.
            FPeriods = new ECLoadProfilePeriod8ChannelList(this.DB, this);
			RegisterSubData(FPeriods);
			FSupportedChannels = new ECSupportedChannelsList(this.DB);
			RegisterSubData(FSupportedChannels);
        }

        protected override void InitialiseDataItems()
        {
			// Priority 100 is the lowest number among this group's items. It is followed by the
			// OBIS code at 101, the channel capture objects at 102 and the buffer at 103.
			FCapturePeriod = EGScheme.Factory.NewDataItem<Int32>(ENPMUItemType.HourlyCapturePeriod, DEF_CAPTURE_PERIOD);
			FCapturePeriod.Priority = 100;
			DataItems.Add(FCapturePeriod);

			// Given a priority and added to DataItems, so it is part of the group's item
			// list.
			FOBISCodeItem = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.LoadProfileOBISCode, DEF_OBIS_CODE);
			FOBISCodeItem.Priority = 101;
			DataItems.Add(FOBISCodeItem);

			FSupportedChannels.Clear();    
			IESupportedChannel Channel;
			// Creates MaxSupportedChannels channels, indexed from 0. All of them use the same
			// capture-object item type and differ only by index.
			for (ushort i = 0; i < MaxSupportedChannels; i++)
			{
				Channel = new ECSupportedChannel(this.DB, this, i, ENPMUItemType.LoadProfile1CaptureObject);
				FSupportedChannels.Add(Channel);
				Channel.CaptureObjectItem.Priority = 102;//need this for past tof to know what we are getting
				DataItems.Add(Channel.CaptureObjectItem);
			}

            // The buffer item starts with an empty DLMS buffer built from null.
            FReadBuffer = EGScheme.Factory.NewFilteredDataItem(ENPMUItemType.LoadProfileBuffer, EGMeterType.Factory.NewDLMSBuffer(null));
            FReadBuffer.Priority = 103;
            DataItems.Add(FReadBuffer);

            //Get Latest Historic Data
            FSelectiveAccess = EGScheme.Factory.NewDataItemSelectiveAccessDateTimeRange(
                EGScheme.Factory.NewItemDefinition(ENPMUItemType.LoadProfileCaptureTimes),
                EGCommsCommon.NewDLMSDateTime(), EGCommsCommon.NewDLMSDateTime(), new List<IEItemDefinition>());

            // The buffer gets exactly this one range filter, and clearing first keeps a repeated
            // call from stacking filters. The same object is registered on the page under
            // LoadProfileByDateTime2, so setting the range through the page changes what the
            // buffer reads.
            FReadBuffer.SelectiveAccess.Clear();
            FReadBuffer.SelectiveAccess.Add(FSelectiveAccess);
            Page.SelectiveAccesses.Add(ENSelectiveAccess.LoadProfileByDateTime2, FSelectiveAccess);
        }

        #endregion

        #region Filtered Load Methods

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Only the capture period goes to and from the record; the Value columns of the table
            // are not touched here.
            FCapturePeriod.Load(Mapping.GetValue<int>(pRecord, EDGroupLoadProfile8Channels.CAPTURE_PERIOD, DEF_CAPTURE_PERIOD));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupLoadProfile8Channels.CAPTURE_PERIOD, FCapturePeriod.Value);
        }

        #endregion

        #region Public Methods

        public override void FinaliseReading()
        {
            // The base work runs first, and DecodeBuffer is called afterwards on the buffer as it
            // stands once reading is done.
            base.FinaliseReading();
            DecodeBuffer();
        }

        #endregion

        #region Public Properties

        public IELoadProfilePeriodList Periods { get { return FPeriods; } }
        public IEPMUItem<IEDLMSBuffer> ReadBuffer { get { return FReadBuffer; } }
        public IEPMUItem<int> CapturePeriod { get { return FCapturePeriod; } }
        public IEPMUItemSelectiveAccessRange<IEDLMSDateTime> SelectiveAccess { get { return FSelectiveAccess; } }

        /// <summary>
        /// The capture period divided by 60, with 60 as the fallback. For example, 900 gives 15,
        /// while 0 or a negative value gives 60. Any value from 1 to 59 gives 0 because of integer
        /// division.
        /// </summary>
        public int IntegrationPeriod
        {
            get
            {
                if (CapturePeriod.Value <= 0)
                    return (60);

                return (CapturePeriod.Value / 60);
            }
        }

        public IESupportedChannelsList SupportedChannels { get { return FSupportedChannels; } }
        public IEPMUItem<string> OBISCodeItem { get { return FOBISCodeItem; } }

		#endregion
	}

    /// <summary>
    /// Table for the hourly load profile: an unsigned capture-period column and eight signed long
    /// value columns, Value1 to Value8.
    /// </summary>
    public class EDGroupLoadProfile8Channels : EDGroupBase
    {
        #region Public Constants

        public const string TABLE_NAME = "HourlyLoadProfile";
        public const string CAPTURE_PERIOD = "CapturePeriod";
        public const string VALUE1 = "Value1";
        public const string VALUE2 = "Value2";
        public const string VALUE3 = "Value3";
        public const string VALUE4 = "Value4";
        public const string VALUE5 = "Value5";
        public const string VALUE6 = "Value6";
        public const string VALUE7 = "Value7";
        public const string VALUE8 = "Value8";
        #endregion

        #region Constructors

        public EDGroupLoadProfile8Channels()
            : base(EDGroupLoadProfile8Channels.TABLE_NAME, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CAPTURE_PERIOD, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE1, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE2, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE3, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE4, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE5, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE6, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE7, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VALUE8, ENDBDataType.Long, false, false)) { }

        #endregion
    }

}
