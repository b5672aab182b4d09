using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Table definition for the VAh1 group; the VAh2 table has the same layout.
    /// </summary>
    internal class EDGroupVAh1Configuration : EDGroupVAhConfigurationBase
    {
        internal const string TABLE_NAME = "VAh1Configuration";

        public EDGroupVAh1Configuration()
            : base(TABLE_NAME, 1, ENDBTableState.Created)
        {
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, ENVAhConfigurationMode pMode, byte pConfig)
        {
            EDGroupVAhConfigurationBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIsIncluded, pMode, pConfig);
        }
    }
}
