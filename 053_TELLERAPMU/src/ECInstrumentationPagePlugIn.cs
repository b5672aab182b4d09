using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Gives the live instrumentation page.
    /// </summary>
    public class ECInstrumentationPagePlugIn : IEPagePlugIn
    {
        public virtual IEPage GetPage(IEDBConnection pDB)
        {
            return new ECInstrumentationPage(pDB, this);
        }

        /// <summary>
        /// The request queue values and the A10XC readings have tables of their own.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDVisionInstrumentationValue());
            EGDatabase.RegisterDBTable(new EDGroupA10XCInstrumentation());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public virtual ENPageType PageType
        {
            get { return ENPageType.Instrumentation; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }

        public string Name
        {
            get { return ELInstrumentation.PageName; }
        }
    }
}
