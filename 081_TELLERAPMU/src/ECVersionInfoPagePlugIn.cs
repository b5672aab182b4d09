using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Version Info page: the firmware build (and, where the meter has one, the CE version)
    /// read from the meter.
    /// </summary>
    [ECPagePlugIn]
    internal class ECVersionInfoPagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECVersionInfoPage(pDB, this);
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupVersionInfo());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public string Name
        {
            get { return ELVersionInfo.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.VersionInfo; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}
