/*
 * Describes the table that stores rows of instantaneous readings: its name, one constant per
 * column, the column definitions handed to the base table and an index on the page ID. The row
 * class uses these constants as keys to read and write each value, so changing a column string
 * changes which stored column that value goes to.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class EDInstantaneousValuesAS300Spain : ECDBTable
    {
        /// <summary>
        /// Distinct from the group table InstantaneousValues. This table holds the readings
        /// themselves.
        /// </summary>
        internal const string TABLE_NAME = "InstantaneousValuesItems";

        /* Columns */
        internal const string INSTANTANEOUS_VALUES_ID = "InstantaneousValuesID";
        /// <summary>
        /// Links each row to a page. GetForPageID filters on it and CreateIndices indexes it.
        /// </summary>
        internal const string PAGE_ID = "PageID";
        /// <summary>
        /// Holds the clock's DLMS data as text of up to 24 characters, the form ReadDataRecord and
        /// WriteDataRecord convert to and from.
        /// </summary>
        internal const string CLOCK = "Clock";

        /// <summary>
        /// Readings held as UInt16 items in the row class are stored in Integer columns.
        /// </summary>
        internal const string VOLTAGE_PHASE_A = "VoltagePhaseA";
        internal const string VOLTAGE_PHASE_B = "VoltagePhaseB";
        internal const string VOLTAGE_PHASE_C = "VoltagePhaseC";

        internal const string CURRENT_PHASE_A = "CurrentPhaseA";
        internal const string CURRENT_PHASE_B = "CurrentPhaseB";
        internal const string CURRENT_PHASE_C = "CurrentPhaseC";
        internal const string CURRENT_ALL_PHASES = "CurrentAllPhases";

        internal const string ACTIVE_POWER_SYSTEM = "ActivePowerSystem";
        internal const string ACTIVE_POWER_EXPORTED_SYSTEM = "ActivePowerExportedSystem";
        internal const string REACTIVE_POWER_SYSTEM = "ReactivePowerSystem";
        internal const string REACTIVE_POWER_EXPORTED_SYSTEM = "ReactivePowerExportedSystem";
        internal const string POWER_FACTOR_SYSTEM = "PowerFactorSystem";

        /// <summary>
        /// Double column holding the signed angle in degrees that WriteDataRecord computes.
        /// </summary>
        internal const string PHASE_ANGLE = "PhaseAngle";

        public EDInstantaneousValuesAS300Spain()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   new IEDBColumn[]
                       {
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTANTANEOUS_VALUES_ID, ENDBDataType.Integer, true, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, CLOCK, ENDBDataType.Varchar, 24, false, false),

                           EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_PHASE_A, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_PHASE_B, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_PHASE_C, ENDBDataType.Integer, false, false),

                           EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_PHASE_A, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_PHASE_B, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_PHASE_C, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_ALL_PHASES, ENDBDataType.Integer, false, false),

                           EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_POWER_SYSTEM, ENDBDataType.Integer, false, false),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_POWER_EXPORTED_SYSTEM, ENDBDataType.Integer, false, false),                           
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_SYSTEM, ENDBDataType.Integer, false, false),                           
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_EXPORTED_SYSTEM, ENDBDataType.Integer, false, false),                           
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FACTOR_SYSTEM, ENDBDataType.Integer, false, false),

                           EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_ANGLE, ENDBDataType.Double, false, false),
                        })
        {
        }

        /// <summary>
        /// The index on PageID serves the per-page filter that GetForPageID applies when loading
        /// rows.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, PAGE_ID );
        }
    }
}
