using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements the DB table that stores the energy block thresholds.
    /// </summary>
    internal class EDTOUBlockThresholds : ECDBTable
    {
        /// <summary>
        /// Table name.
        /// </summary>
        public const string TABLE_NAME = "EnergyBlockThresholds";
        /// <summary>
        /// Primary key column name.
        /// </summary>
        public const string BLOCK_THRESHOLD_ID = "BlockThresholdID";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string PAGE_ID = "PageID";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string ENERGY_TYPE = "EnergyType";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string TOU_NUMBER = "TOUNumber";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string SCALER = "Scaler";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string UNIT = "Unit";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_1 = "Threshold1";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_2 = "Threshold2";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_3 = "Threshold3";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_4 = "Threshold4";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_5 = "Threshold5";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_6 = "Threshold6";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string THRESHOLD_7 = "Threshold7";

        /// <summary>
        /// Thresholds 1 to 7 are FLOAT columns; scaler, unit, energy type and TOU number are
        /// INTEGER. Only the ID column is flagged as key.
        /// </summary>
        public EDTOUBlockThresholds() : 
            base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_THRESHOLD_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SCALER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, UNIT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_1, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_2, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_3, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_4, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_5, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_6, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_7, ENDBDataType.Float, false, false)
            )
        { }

        /// <summary>
        /// One index serves loading by page alone, the other lookups by page and energy type
        /// together.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
            pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID, ENERGY_TYPE });
        }

    }
}
