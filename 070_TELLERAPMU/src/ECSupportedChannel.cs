/*
 * Represents one capture channel slot of a page as a single optional PMU item whose value is an
 * item type, and saves it as a row of SelectedChannelsTable. The display index given to the
 * constructor is the key that the channel list uses to match rows to slots. ReadDataRecord treats
 * a stored Undefined source as an empty slot. WriteDataRecord stores the source as a ushort and
 * writes fixed values to the other descriptive columns.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// PMU Supported channel (capture period data) for EC7x, EC3x and EC4x PMU's
    /// </summary>
    public class ECSupportedChannel : ECPersisted, IESupportedChannel
    {
        #region Declarations

        /// <summary>
        /// Used only for its page ID when the record is written.
        /// </summary>
        private readonly IEPMUGroup FGroup;

        /// <summary>
        /// Set from the constructor index and replaced by the stored value on read; the channel
        /// list matches rows to channels by this value.
        /// </summary>
        private int FDisplayIndex = -1;

        private readonly IEPMUItem<ENPMUItemType> FCaptureObjectItem;

        /// <summary>
        /// Undefined marks an empty slot, both as the item's default and when a row is read.
        /// </summary>
        private const ENPMUItemType DEF_SOURCE_VALUE = ENPMUItemType.Undefined;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the ECSupportedChannel class.
        /// </summary>
        /// <param name="pDB">A valid IEDBConnection object.</param> 
        /// <param name="pGroup">IEPMUGroup object.</param> 
        /// <param name="pIndex">An ushort.</param> 
        /// <param name="pCaptureObjectItemType">ENPMUItemType.</param> 
        public ECSupportedChannel(IEDBConnection pDB, IEPMUGroup pGroup, ushort pIndex, ENPMUItemType pCaptureObjectItemType)
            : base(pDB, "SelectedChannelsTable")
        {
            FGroup = pGroup;
            FDisplayIndex = (int)pIndex;
            // The item is keyed by its item type and the channel index.
            FCaptureObjectItem = EGScheme.Factory.NewDataItem<ENPMUItemType>(pCaptureObjectItemType, pIndex, DEF_SOURCE_VALUE);
            FCaptureObjectItem.IsOptional = true;
        }

        #endregion

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FCaptureObjectItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "SelectedChannelsTableID", -1);
            FDisplayIndex = Mapping.GetValue(pRecord, "DisplayIndex", -1);
            // The Source column holds the item type as a ushort and is cast back here; Undefined,
            // which is also the fallback for a missing value, leads to the parameterless Load.
            ENPMUItemType lSource = (ENPMUItemType)Mapping.GetValue(pRecord, "Source", (ushort)DEF_SOURCE_VALUE);
            if (lSource == DEF_SOURCE_VALUE)
            {
                FCaptureObjectItem.Load();
            }
            else
            {
                FCaptureObjectItem.Load(lSource);
            }
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "SelectedChannelsTableID", ID);
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "DisplayIndex", FDisplayIndex);
            // Idx, OBIS, Class and Attribute are written as fixed values, so Source is the only
            // column here that holds this channel's data.
            Mapping.SetValue(pRecord, "Idx", 0);
            Mapping.SetValue(pRecord, "Source", (ushort)FCaptureObjectItem.Value);
            Mapping.SetValue(pRecord, "OBIS", string.Empty);
            Mapping.SetValue(pRecord, "Class", 0);
            Mapping.SetValue(pRecord, "Attribute", 0);
        }

        #region IESupportedChannel Members

        /// <see cref="IESupportedChannel.Source">
        public ENPMUItemType Source
        {
            get
            {
                return FCaptureObjectItem.Value;
            }
            set
            {
                FCaptureObjectItem.Value = value;
            }
        }

        /// <see cref="IESupportedChannel.CaptureObjectItem">
        public IEPMUItem<ENPMUItemType> CaptureObjectItem
        {
            get
            {
                return FCaptureObjectItem;
            }
        }

        /// <summary>
        /// Read-only; only the constructor and ReadDataRecord set it.
        /// </summary>
        public int DisplayIndex
        {
            get
            {
                return FDisplayIndex;
            }
        }

        #endregion
    }
}
