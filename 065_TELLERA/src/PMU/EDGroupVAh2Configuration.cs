/*
 * Defines the VAh2 configuration table by passing only its name and version to
 * EDGroupVAhConfigurationBase, which supplies the columns. The import calls the shared base
 * routine with this table name.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupVAh2Configuration : EDGroupVAhConfigurationBase
    {
        internal const string TABLE_NAME = "VAh2Configuration";

        public EDGroupVAh2Configuration()
            : base(TABLE_NAME, 1, ENDBTableState.Created)
        {
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, ENVAhConfigurationMode pMode, byte pConfig)
        {
            EDGroupVAhConfigurationBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIsIncluded, pMode, pConfig);
        }
    }
}
