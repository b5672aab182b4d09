/*
 * Describes the exclusion-date table: its name, the column-name constants shared with the record
 * and list classes, and the schema built from them. Every column is an integer except IsVariable,
 * which is boolean, and only the ExclusionDateID column is created with its first flag set.
 */
#region Using directives

using System;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class EDPPMExclusionDate : ECDBTable
	{
		#region Constants

		public const String TABLE_NAME = "PPMExclusionDate";
		public const String EXCLUSION_DATE_ID = "ExclusionDateID";
		public const String PAGE_ID = "PageID";
		public const String SET_NUMBER = "SetNumber";
		/// <summary>
		/// DayNumber and MonthNumber hold the packed decimal bytes as the record writes them, not
		/// the plain day and month.
		/// </summary>
		public const String DAY_NUMBER = "DayNumber";
		public const String ACTION_INDEX = "ActionIndex";
		public const String MONTH_NUMBER = "MonthNumber";
		/// <summary>
		/// YearNumber holds the plain year value, 0 to 3 when set through the record's Year
		/// property.
		/// </summary>
		public const String YEAR_NUMBER = "YearNumber";
		public const String IS_VARIABLE = "IsVariable";
		#endregion Constants

		public EDPPMExclusionDate() : base(EDPPMExclusionDate.TABLE_NAME, true, 1, ENDBTableState.Created,
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.EXCLUSION_DATE_ID, ENDBDataType.Integer, true, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.PAGE_ID, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.SET_NUMBER, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.DAY_NUMBER, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.ACTION_INDEX, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.MONTH_NUMBER, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.YEAR_NUMBER, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPPMExclusionDate.TABLE_NAME, EDPPMExclusionDate.IS_VARIABLE, ENDBDataType.Boolean, false, false)) { }
	}
}
