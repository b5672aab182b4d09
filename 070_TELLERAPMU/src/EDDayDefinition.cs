/*
 * Schema of the DayDefinition table: an integer ID column and a Name column of up to 50
 * characters, indexed for lookups by name.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDDayDefinition : ECDBTable
    {
        #region Constants
        public const string TABLE_NAME = "DayDefinition";
        public const string DAY_DEFINITION_ID = "DayDefinitionID";
        public const string NAME = "Name";
        #endregion

        #region Constructors
        public EDDayDefinition()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_DEFINITION_ID, ENDBDataType.Integer, true),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, NAME, ENDBDataType.Varchar, 50))
        {
        }
        #endregion

        #region Methods
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, NAME);
        }

        /// <summary>
        /// Removes SwitchingTimeTemplate rows whose DayIndex equals this record's ID before
        /// deleting the record, so no templates are left behind.
        /// </summary>
        protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
        {
            pDB.Delete("SwitchingTimeTemplate", "DayIndex = " + pDB.ToSQL(pRecord.GetValue(DAY_DEFINITION_ID, -1)));
            base.Delete(pDB, pRecord);
        }

        /// <summary>
        /// True when any row has exactly this name.
        /// </summary>
        public bool DayDefinitionNameExists(IEDBConnection pDB, string pName)
        {
            return MainMapping.GetDataWithFilter(pDB, new[] { NAME }, pName).Count > 0;
        }
        #endregion
    }
}
