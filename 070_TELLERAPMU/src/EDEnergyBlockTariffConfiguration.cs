/*
 * Defines the table that stores block-tariff settings: an ID, the owning page, the energy type and
 * the four block values. The column name constants match the strings used in the Mapping calls of
 * the record and list classes. The table also gets an index on PageID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class EDEnergyBlockTariffConfiguration: ECDBTable
    {
        public const string TABLE_NAME = "EnergyBlockTariffConfiguration";
        public const string BLOCK_TARIFF_CONFIGURATION_ID = "BlockTariffConfigurationID";
        public const string PAGE_ID = "PageID";
        public const string ENERGY_TYPE = "EnergyType";
        public const string BLOCK_START_TIME = "BlockStartTime";
        public const string BLOCK_PERIOD = "BlockPeriod";
        public const string BLOCK_PERIOD_UNIT = "BlockPeriodUnit";
        public const string BLOCK_THRESHOLD_MASK = "BlockThresholdMask";

        /// <summary>
        /// BlockStartTime is the only Varchar column, sized 24 for the DLMS string form of the
        /// start time. BlockThresholdMask is declared Long, although the record holds it as a
        /// 16-bit value.
        /// </summary>
        public EDEnergyBlockTariffConfiguration() : base(TABLE_NAME, true, 1, 0, 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_TARIFF_CONFIGURATION_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_START_TIME, ENDBDataType.Varchar, 24, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_PERIOD, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_PERIOD_UNIT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_THRESHOLD_MASK, ENDBDataType.Long, false, false)
        )
        { }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // This index serves the PageID filter used by GetForPage.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}
