using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Last Programmer page: configuration schemes write the name of the user who sends them
    /// into the meter. Nothing on the page is edited or stored, so it has no tables.
    /// </summary>
    [ECPagePlugIn]
    internal class ECLastProgrammerPagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECLastProgrammerPage(pDB, this);
        }

        public void RegisterDBTables()
        {
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public string Name
        {
            get { return ELLastProgrammer.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.LastProgrammer; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}
