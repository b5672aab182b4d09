/*
 * Gives the A1700 display base group its concrete values: the group table name, the display type
 * text, and an item type for each offset and display value that the base reads. Construction adds
 * two sets, the plain display set and the display-with-CRC set, so the group covers meter types
 * that take either one. Only the default sequence offset maps to a real item type, DisplayOffset;
 * every other item-type property here returns NullItem.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 display group of a configuration scheme. The meter data items have no FLAG
    /// mapping in the A1700 device library, so they carry no item type of their own.
    /// </summary>
    public class ECGroupA1700Display : ECGroupA1700DisplayBase
    {
        public ECGroupA1700Display(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA1700Display.TABLE_NAME, pPage)
        {
            // The plain display set comes first and the CRC variant second; both receive this
            // group.
            Sets.Add(new ECSetA1700Display(this));
            Sets.Add(new ECSetA1700DisplayCRC(this));
        }

        /// <summary>
        /// The display type text comes from the page's resource strings.
        /// </summary>
        public override string DisplayType { get { return ELA1700Display.DisplayType; } }

        /// <summary>
        /// The only real offset item: the offset of the default sequence.
        /// </summary>
        protected override ENPMUItemType DefaultOffsetItemType { get { return ENPMUItemType.DisplayOffset; } }
        /// <summary>
        /// The consumer and utility offsets map to NullItem, as do all the status and event offsets
        /// below.
        /// </summary>
        protected override ENPMUItemType ConsumerOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType UtilityOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType BillingMessageOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType OpticalPortEnableOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType MeterErrorOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType BatteryElapsedOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType ReverseRunOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType PhaseFailureOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType OvercurrentOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType VoltImbalanceOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType WarningsPage7OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType FieldTestModeOffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType InstEvent1OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType InstEvent2OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType InstEvent3OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType InstEvent4OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType InstEvent5OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType WarningsPage14OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType WarningsPage15OffsetItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType WarningsPage16OffsetItemType { get { return ENPMUItemType.NullItem; } }
        /// <summary>
        /// The identifier, sequence flags, last address, checksum and display data block also have
        /// no item type.
        /// </summary>
        protected override ENPMUItemType DisplayIdentifierItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType DisplaySequenceFlagsItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType LastDisplayAddressItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType DisplayChecksumItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType A1700DisplayDataItemType { get { return ENPMUItemType.NullItem; } }
        /// <summary>
        /// The time display settings (control, unused, AM and PM messages, separator) likewise map
        /// to NullItem.
        /// </summary>
        protected override ENPMUItemType TimeControlItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType TimeNotUsedItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType TimeAMMessageItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType TimePMMessageItemType { get { return ENPMUItemType.NullItem; } }
        protected override ENPMUItemType TimeSeparatorItemType { get { return ENPMUItemType.NullItem; } }
    }
}
