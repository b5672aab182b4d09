/*
 * Describes the EnergyBlockThresholdsSSWG table that ECTOUBlockThresholdsSSWG reads and writes.
 * The table has an integer ID, page, energy type and TOU number columns, a scaler and a unit, four
 * threshold columns, and an index on PageID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDTOUBlockThresholdsSSWG : ECDBTable
    {
        public const string TABLE_NAME = "EnergyBlockThresholdsSSWG";

        /// <summary>
        /// Record key. It is the only column created with the extra arguments true and false.
        /// </summary>
        public const string BLOCK_THRESHOLD_ID = "BlockThresholdID";
        public const string PAGE_ID = "PageID";
        public const string ENERGY_TYPE = "EnergyType";
        public const string TOU_NUMBER = "TOUNumber";
        public const string SCALER = "Scaler";
        public const string UNIT = "Unit";
        /// <summary>
        /// Threshold0 to Threshold3 are declared as Float, while ECTOUBlockThresholdsSSWG passes
        /// uint values to them.
        /// </summary>
        public const string THRESHOLD_0 = "Threshold0";
        public const string THRESHOLD_1 = "Threshold1";
        public const string THRESHOLD_2 = "Threshold2";
        public const string THRESHOLD_3 = "Threshold3";

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDTOUBlockThresholdsSSWG()
            : base(TABLE_NAME, true, EM_STRUCT_VER, ENDBTableState.Created, new IEDBColumn[] {
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_THRESHOLD_ID, ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE, ENDBDataType.Integer),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_NUMBER, ENDBDataType.Integer),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, SCALER, ENDBDataType.Integer),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, UNIT, ENDBDataType.Integer),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_0, ENDBDataType.Float),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_1, ENDBDataType.Float),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_2, ENDBDataType.Float),
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_3, ENDBDataType.Float)})
        {
        }
        #endregion

        /// <summary>
        /// Создаёт индексы таблицы в БД 
        /// </summary>
        /// <param name="pDB"></param>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // ECTOUBlockThresholdsSSWGList loads by filtering on PageID and EnergyType, and this
            // index covers the PageID part of that filter.
            pDB.CreateIndex(TABLE_NAME, new string[1] { PAGE_ID });
        }
    }
}
