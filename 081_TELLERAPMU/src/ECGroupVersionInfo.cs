/*
 * Holds the firmware build and CE version strings as data items and copies them to and from a
 * record of the version table. The constructor adds two sets, firmware-and-CE and firmware-only,
 * and both list this group's items through the public properties instead of owning items of their
 * own. The fields stay null until InitialiseDataItems runs. Both the record methods and the sets'
 * item lists depend on that having happened first.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The versions read from the meter: the firmware build, and the CE version of meters that
    /// report one.
    /// </summary>
    internal class ECGroupVersionInfo : ECPMUGroup
    {
        private IEPMUItem<string> FFirmwareBuild;
        private IEPMUItem<string> FCEVersion;

        /// <summary>
        /// The empty string is used both as the starting value of new items and as the fallback
        /// passed to Mapping.GetValue.
        /// </summary>
        private const string DEF_VERSION = "";

        public ECGroupVersionInfo(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupVersionInfo.TABLE_NAME, pPage)
        {
            // Both sets get this group, so they read and report the same two item objects.
            Sets.Add(new ECSetVersionInfoFWandCE(this));
            Sets.Add(new ECSetVersionInfoFW(this));
        }

        protected override void InitialiseDataItems()
        {
            FFirmwareBuild = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.FIRMWARE_BUILD, DEF_VERSION);
            DataItems.Add(FFirmwareBuild);
            FCEVersion = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.CE_VERSION, DEF_VERSION);
            DataItems.Add(FCEVersion);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each column is read on its own, so a missing firmware build still lets the CE
            // version load, and the other way round.
            FFirmwareBuild.Load(Mapping.GetValue<string>(pRecord, EDGroupVersionInfo.FIRMWARE_BUILD, DEF_VERSION));
            FCEVersion.Load(Mapping.GetValue<string>(pRecord, EDGroupVersionInfo.CE_VERSION, DEF_VERSION));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Both values are written back as they are, including when they are empty.
            Mapping.SetValue(pRecord, EDGroupVersionInfo.FIRMWARE_BUILD, FFirmwareBuild.Value);
            Mapping.SetValue(pRecord, EDGroupVersionInfo.CE_VERSION, FCEVersion.Value);
        }

        public IEPMUItem<string> FirmwareBuild
        {
            get { return FFirmwareBuild; }
        }

        public IEPMUItem<string> CEVersion
        {
            get { return FCEVersion; }
        }
    }
}
