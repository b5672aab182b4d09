/*
 * Stores the meter's remote-port enable/disable settings and exposes them as PMU data items.
 * InitialiseDataItems creates a Boolean flag, a Byte A1700 value and a Byte optical-port options
 * item, and registers all three in DataItems. DoReadDataRecord loads the flag and the A1700 value
 * from a database record, and DoWriteDataRecord writes those two back. The same item objects are
 * handed to the two sets added in the constructor, so a change made through either set lands in
 * this group.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Group class bound to the EDGroupRemotePortEnableDisable table; the sets reach its items
    /// through the public properties at the bottom.
    /// </summary>
    public class ECGroupRemotePortEnableDisable : ECPMUGroup
    {
        private IEPMUItem<Boolean> FRemotePortEnableDisable;
        private IEPMUItem<Byte> FRemotePortEnableDisableA1700;
        private IEPMUItem<Byte> FOpticalPortOptions;

        /// <summary>
        /// Fallback values used when the items are created and when a record column yields no
        /// value.
        /// </summary>
        private const Boolean DEF_REMOTE_PORT_ENABLE = false;
        private const Byte DEF_REMOTE_PORT_ENABLE_A1700 = 0;
        private const Byte DEF_OPTICAL_PORT_OPTIONS = 5;

        # region Construction

        /// <summary>
        /// Both sets receive this group and read its items through the properties, so they share
        /// state instead of holding copies.
        /// </summary>
        public ECGroupRemotePortEnableDisable (IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupRemotePortEnableDisable.TABLE_NAME, pPage) 
        {
            Sets.Add(new ECSetRemotePortEnableDisable(this));
            Sets.Add(new ECSetRemotePortEnableDisableA1700(this));
        }

        # endregion

        # region Private methods

        # endregion

        # region Protected methods

        /// <summary>
        /// Each column is read with its DEF_ constant as the fallback passed to Mapping.GetValue,
        /// then loaded into the matching item.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FRemotePortEnableDisable.Load(Mapping.GetValue(pRecord, EDGroupRemotePortEnableDisable.REMOTE_PORT_ENABLE_DISABLE, DEF_REMOTE_PORT_ENABLE));
            FRemotePortEnableDisableA1700.Load(Mapping.GetValue(pRecord, EDGroupRemotePortEnableDisable.REMOTE_PORT_ENABLE_DISABLE_A1700, DEF_REMOTE_PORT_ENABLE_A1700));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupRemotePortEnableDisable.REMOTE_PORT_ENABLE_DISABLE, FRemotePortEnableDisable.Value);
            Mapping.SetValue(pRecord, EDGroupRemotePortEnableDisable.REMOTE_PORT_ENABLE_DISABLE_A1700, FRemotePortEnableDisableA1700.Value);
        }

        /// <summary>
        /// The read and write methods dereference these fields, so they depend on this method
        /// having run first.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FRemotePortEnableDisable = EGScheme.Factory.NewDataItem(ENPMUItemType.RemotePortEnableDisableData, DEF_REMOTE_PORT_ENABLE);
            DataItems.Add(FRemotePortEnableDisable);
            FRemotePortEnableDisableA1700 = EGScheme.Factory.NewDataItem(ENPMUItemType.RemotePortEnableDisableA1700Data, DEF_REMOTE_PORT_ENABLE_A1700);
            DataItems.Add(FRemotePortEnableDisableA1700);
            FOpticalPortOptions = EGScheme.Factory.NewDataItem(ENPMUItemType.OpticalPortOptionsData, DEF_OPTICAL_PORT_OPTIONS);
            DataItems.Add(FOpticalPortOptions);
        }

        # endregion

        # region Public methods

        # endregion

        # region Public properties

        public IEPMUItem<Boolean> RemotePortEnableDisable { get { return FRemotePortEnableDisable; } }
        public IEPMUItem<Byte> RemotePortEnableDisableA1700 { get { return FRemotePortEnableDisableA1700; } }
        public IEPMUItem<Byte> OpticalPortOptions { get { return FOpticalPortOptions; } }

        # endregion
    }
}
