/*
 * Describes a VAh configuration group's database table by adding two integer columns, Mode and
 * VAhConfiguration, to the columns the base class defines, and can insert one row from imported
 * values.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class EDGroupVAhConfigurationBase : EDGroupBase
    {
        #region Constants
        internal const string MODE = "Mode";
        /// <summary>
        /// These names must match the literal column names that ECGroupVAhConfigurationBase reads
        /// and writes.
        /// </summary>
        internal const string VAH_CONFIGURATION = "VAhConfiguration";
        #endregion

        #region Construction
        protected EDGroupVAhConfigurationBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState, new IEDBColumn[] {
                 EGFwk.Factory.NewDBColumn(pTableName, MODE, ENDBDataType.Integer, false, false),
                 EGFwk.Factory.NewDBColumn(pTableName, VAH_CONFIGURATION, ENDBDataType.Integer, false, false),
             })
        {
        }
        #endregion

        #region Static Database Methods
        public static void ImportFromV2(IEDBConnection pDB, string pTableName, int pPageID, bool pIsIncluded,
            ENVAhConfigurationMode pMode, byte pConfig)
        {
            // Each imported row takes its GroupID from GetNextID on the same table, and the mode
            // is stored as its byte value.
            pDB.Insert(pTableName, new string[] { "GroupID", "PageID",
                        "IsIncluded", MODE, VAH_CONFIGURATION },
              new object[] { pDB.GetNextID(pTableName, "GroupID"), pPageID,
                        pIsIncluded, (byte)pMode, pConfig },
              true, "CURRENT");
        }
        #endregion
    }
}
