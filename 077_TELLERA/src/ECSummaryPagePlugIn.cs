/*
 * Supplies the read-summary page to the page framework: GetPage builds a new ECSummaryPage on each
 * call from the given connection and this plug-in, named by ELSummary.PageName. No tables,
 * security items or schema upgrades are needed, so those hooks do nothing.
 */
using System.Resources;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        /// <summary>
        /// Page that summarises a Log Import results.
        /// </summary>
        [ECPagePlugInAttribute()]
        internal class ECSummaryPagePlugIn : IEPagePlugIn
        {
            public IEPage GetPage(IEDBConnection pDB)
            {
                return new ECSummaryPage(pDB, this);
            }

            public ENPageType PageType
            {
                get
                {
                    return ENPageType.ReadSummary;
                }
            }

            public string Name
            {
                get
                {
                    return ELSummary.PageName;
                }
            }

            public int RequiredOldStyleSchemaVersion
            {
                get
                {
                    return 0;
                }
            }

            public void RegisterDBTables()
            {
            }

            public void SetupSecurityItems(IESchemePlugIn pPlugIn)
            {
            }

            /// <summary>
            /// Does nothing, which matches the zero returned by RequiredOldStyleSchemaVersion.
            /// </summary>
            public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
            {
            }
        }
    }
}
