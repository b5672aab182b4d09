/*
 * Maps the SwitchingTimeTemplate table, whose rows hold a rate and on and off minutes keyed by
 * SwitchingTimeTemplateID. Each row is linked to a day through DayIndex, and GetForDay filters on
 * that link.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU {
	internal class EDSwitchingTimeTemplate: ECSQLDataTable {
		public EDSwitchingTimeTemplate() : base() {
			TableName = "SwitchingTimeTemplate";
			CorrelationName = "s";
			KeyIsID = true;
			Columns.Add(EGStorage.Factory.NewDataColumn("SwitchingTimeTemplateID",CorrelationName,ENDataType.Integer,true));
			Columns.Add(EGStorage.Factory.NewDataColumn("DayIndex",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("Rate",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("OnMinutes",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("OffMinutes",CorrelationName,ENDataType.Integer,false));
		}
		/// <summary>
		/// Deletes only the row with this record's key; no other table is touched.
		/// </summary>
		protected override void Delete(int pRecordIdx) {
			EGStorage.Manager.Execute(
				"delete from "+TableName+"      where SwitchingTimeTemplateID = "+GetCodeForColumn(pRecordIdx,"SwitchingTimeTemplateID")
			);
		}
		/// <summary>
		/// No reference-check or uniqueness-check SQL is supplied for this table.
		/// </summary>
		protected override String GetCheckReferencesSQL(int pRecordIdx) {
			return null;
		}
		protected override String GetCheckUniquenessSQL(int pRecordIdx) {
			return null;
		}
		public void GetForDay(int pDayDefinitionID) {
			GetDataWithFilter(new String[1] {"DayIndex"},new Object[1] {pDayDefinitionID});
		}
	}
}
