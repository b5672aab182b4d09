/*
 * Describes the exclusion-action table: its name, the column-name constants used by the record and
 * list classes, and a schema built from them. Every column is an integer, and the ID column is the
 * only one created with its first flag set.
 */
#region Using directives

using System;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class EDPPMExclusionAction : ECDBTable
	{
		#region Constants

		public const String TABLE_NAME = "PPMExclusionAction";
		public const String EXCLUSION_ACTION_ID = "ExclusionActionID";
		public const String PAGE_ID = "PageID";
		public const String SET_NUMBER = "SetNumber";
		public const String NEW_DAY_NUMBER = "NewDayNumber";
		public const String NEW_SEASON_NUMBER = "NewSeasonNumber";

		#endregion Constants

		/// <summary>
		/// The column definitions reuse the same constants as the record class, so renaming a
		/// constant changes both the schema and the mapping.
		/// </summary>
		public EDPPMExclusionAction() : base(EDPPMExclusionAction.TABLE_NAME, true, 1, ENDBTableState.Created,
			EGFwk.Factory.NewDBColumn(EDPPMExclusionAction.TABLE_NAME, EDPPMExclusionAction.EXCLUSION_ACTION_ID, ENDBDataType.Integer, true, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionAction.TABLE_NAME, EDPPMExclusionAction.PAGE_ID, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionAction.TABLE_NAME, EDPPMExclusionAction.SET_NUMBER, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionAction.TABLE_NAME, EDPPMExclusionAction.NEW_DAY_NUMBER, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionAction.TABLE_NAME, EDPPMExclusionAction.NEW_SEASON_NUMBER, ENDBDataType.Integer, false, false)) { }
	}
}
