/*
 * Defines the InstantaneousValuesUKItems table at version 4. Its columns are an integer row ID,
 * the owning page ID, the clock as a 24-character Varchar, and seven integer reading columns. When
 * the table reaches version 4, UpgradeTo removes the columns for phases B and C, for all phases
 * and for exported reactive power; those names are kept as constants for dropping them. The index
 * on PageID matches the page filter used by ECInstantaneousValuesAS300SpainList.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDInstantaneousValuesAS300_UK : ECDBTable
	{
		#region Constants

		internal const string TABLE_NAME = "InstantaneousValuesUKItems";

		internal const string INSTANTANEOUS_VALUES_ID = "InstantaneousValuesID";
		internal const string PAGE_ID = "PageID";
		internal const string CLOCK = "Clock";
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
		internal const string LINE_FREQUENCY_SYSTEM = "LineFrequencySystem";
        internal const string PHASE_ANGLE = "PhaseAngle";

		#endregion

		#region Constructors

		public EDInstantaneousValuesAS300_UK() : base(TABLE_NAME, true, 4, ENDBTableState.Created,
			//Column list
			EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTANTANEOUS_VALUES_ID, ENDBDataType.Integer, true, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, CLOCK, ENDBDataType.Varchar, 24, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_PHASE_A, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_PHASE_A, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_POWER_SYSTEM, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_POWER_EXPORTED_SYSTEM, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_POWER_SYSTEM, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, LINE_FREQUENCY_SYSTEM, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FACTOR_SYSTEM, ENDBDataType.Integer, false, false))
		{ }
		#endregion

		#region Overridden methods

		protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
		{
			// Only the step to version 4, which is the version given to the constructor, changes
			// anything here. Any other pVersion leaves the table as it is.
			if (pVersion == 4)
			{
				pDB.DropColumn(TABLE_NAME, VOLTAGE_PHASE_B);
				pDB.DropColumn(TABLE_NAME, VOLTAGE_PHASE_C);
				pDB.DropColumn(TABLE_NAME, CURRENT_PHASE_B);
				pDB.DropColumn(TABLE_NAME, CURRENT_PHASE_C);
				pDB.DropColumn(TABLE_NAME, CURRENT_ALL_PHASES);
				pDB.DropColumn(TABLE_NAME, REACTIVE_POWER_EXPORTED_SYSTEM);
			}
		}

		protected override void CreateIndices(IEDBConnection pDB)
		{
			// The PageID index matches the filter GetForPageID uses to load a page's rows.
			pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
		}
		#endregion
	}
}
