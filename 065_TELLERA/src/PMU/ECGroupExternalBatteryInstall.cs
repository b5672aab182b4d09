/*
 * Stores the external battery install settings for one page: two timestamps, an expected support
 * life, an expected shelf life and a historic status value. The constructor registers the A1120
 * and A1700 sets, which each expose a subset of these items. InitialiseDataItems creates each item
 * with its default and adds it to DataItems. DoReadDataRecord and DoWriteDataRecord then use the
 * fields it assigns, so they rely on it having run first. Reading loads every item from a database
 * record, and writing stores every value back under the same column constants from
 * EDGroupExternalBatteryInstall, so a write followed by a read returns the same values.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupExternalBatteryInstall : ECPMUGroup
    {
        public ECGroupExternalBatteryInstall(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupExternalBatteryInstall.TABLE_NAME, pPage)
        {
            // Each set reads its items from this group rather than holding its own copies; the
            // A1120 set, for example, adds only InstallDate to its list.
            this.Sets.Add((new ECSetExternalBatteryInstallA1120(this)));
            this.Sets.Add((new ECSetExternalBatteryInstallA1700(this)));
        }

        protected override void InitialiseDataItems()
        {
            // Both timestamps start at EGScheme.DefaultTimestamp, which is the same fallback
            // DoReadDataRecord passes for their columns.
            this.FInstallDate = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.ExternalBatteryInstall, EGScheme.DefaultTimestamp);
            this.DataItems.Add(this.FInstallDate);
            this.FExternalBatteryInstallTime = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.ExternalBatteryInstallTime, EGScheme.DefaultTimestamp);
            this.DataItems.Add(this.FExternalBatteryInstallTime);
            // Support life and shelf life share DEF_EXT_BATTERY_LIFE as their default, here and
            // when read from the record.
            this.FExternalBatteryExpectedSupportLife = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.ExternalBatteryExpectedSupportLife, DEF_EXT_BATTERY_LIFE);
            this.DataItems.Add(this.FExternalBatteryExpectedSupportLife);
            this.FExternalBatteryExpectedShelfLife = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.ExternalBatteryExpectedShelfLife, DEF_EXT_BATTERY_LIFE);
            this.DataItems.Add(this.FExternalBatteryExpectedShelfLife);
            this.FHistoricSystemStatus = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.HistoricSystemStatus, DEF_STATUS);
            this.DataItems.Add(this.FHistoricSystemStatus);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The third argument to each GetValue call repeats the default used at creation, so a
            // fresh item and one read from a record without a value share the same default.
            FInstallDate.Load(this.Mapping.GetValue<DateTime>(pRecord, EDGroupExternalBatteryInstall.INSTALL_DATE, EGScheme.DefaultTimestamp));
            FExternalBatteryInstallTime.Load(this.Mapping.GetValue<DateTime>(pRecord, EDGroupExternalBatteryInstall.EXTERNAL_BATTERY_INSTALL_TIME, EGScheme.DefaultTimestamp));
            FExternalBatteryExpectedSupportLife.Load(this.Mapping.GetValue<UInt32>(pRecord, EDGroupExternalBatteryInstall.EXTERNAL_BATTERY_EXPECTED_SUPPORT_LIFE, DEF_EXT_BATTERY_LIFE));
            FExternalBatteryExpectedShelfLife.Load(this.Mapping.GetValue<UInt32>(pRecord, EDGroupExternalBatteryInstall.EXTERNAL_BATTERY_EXPECTED_SHELF_LIFE, DEF_EXT_BATTERY_LIFE));
            FHistoricSystemStatus.Load(this.Mapping.GetValue<UInt32>(pRecord, EDGroupExternalBatteryInstall.HISTORIC_SYSTEM_STATUS, DEF_STATUS));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // The columns are written in the same order they are read, and each uses the same name
            // constant, so a column rename only needs the EDGroupExternalBatteryInstall constant
            // changed.
            this.Mapping.SetValue(pRecord, EDGroupExternalBatteryInstall.INSTALL_DATE, FInstallDate.Value);
            this.Mapping.SetValue(pRecord, EDGroupExternalBatteryInstall.EXTERNAL_BATTERY_INSTALL_TIME, FExternalBatteryInstallTime.Value);
            this.Mapping.SetValue(pRecord, EDGroupExternalBatteryInstall.EXTERNAL_BATTERY_EXPECTED_SUPPORT_LIFE, FExternalBatteryExpectedSupportLife.Value);
            this.Mapping.SetValue(pRecord, EDGroupExternalBatteryInstall.EXTERNAL_BATTERY_EXPECTED_SHELF_LIFE, FExternalBatteryExpectedShelfLife.Value);
            this.Mapping.SetValue(pRecord, EDGroupExternalBatteryInstall.HISTORIC_SYSTEM_STATUS, FHistoricSystemStatus.Value);
        }

        #region Data Items

        public IEPMUItem<DateTime> InstallDate
        {
            get { return FInstallDate; }
        }
        private IEPMUItem<DateTime> FInstallDate;

        public IEPMUItem<DateTime> ExternalBatteryInstallTime
        {
            get { return FExternalBatteryInstallTime; }
        }
        private IEPMUItem<DateTime> FExternalBatteryInstallTime;

        public IEPMUItem<uint> ExternalBatteryExpectedSupportLife
        {
            get { return FExternalBatteryExpectedSupportLife; }
        }
        private IEPMUItem<uint> FExternalBatteryExpectedSupportLife;

        public IEPMUItem<uint> ExternalBatteryExpectedShelfLife
        {
            get { return FExternalBatteryExpectedShelfLife; }
        }
        private IEPMUItem<uint> FExternalBatteryExpectedShelfLife;

        public IEPMUItem<uint> HistoricSystemStatus
        {
            get { return FHistoricSystemStatus; }
        }
        private IEPMUItem<uint> FHistoricSystemStatus;

        /// <summary>
        /// EDGroupExternalBatteryInstall declares the same two defaults for rows it imports, so
        /// both pairs must stay equal or imported rows will differ from freshly created items.
        /// </summary>
        private const uint DEF_EXT_BATTERY_LIFE = 473364000;
        private const uint DEF_STATUS = 0;
        #endregion
    }
}
