/*
 * Defines the AuditTrail database table: its column names, text column lengths, index and schema
 * upgrade. Deleting a row first detaches or removes the rows in Scheme and AuditTrailScheme that
 * refer to its AuditTrailID, and then removes the row itself.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDAuditTrail : ECDBTable
	{
		public const string TABLE_NAME = "AuditTrail";
		public const string AUDIT_TRAIL_ID = "AuditTrailID";
		public const string EVENT_NAME = "EventName";
		public const string EVENT_CREATED = "EventCreated";
		public const string EVENT_USER_NAME = "EventUserName";
		public const string EVENT_MACHINE_NAME = "EventMachinenName";
		public const string METER_TYPE = "MeterType";
		public const string SERIAL_NUMBER = "SerialNumber";
		public const string SCRIPT_APPLICATION_NAME = "ScriptApplicationName";
		public const string SCRIPT_APPLICATION_VERSION = "ScriptApplicationVersion";
		public const string SCRIPT_APPLICATION_COMPONENT = "ScriptApplicationComponent";
		public const string SCRIPT_CREATED = "ScriptCreated";
		public const string SCRIPT_USER_NAME = "ScriptUserName";
		public const string SCRIPT_MACHINE_NAME = "ScriptMachineName";
		public const string ACHIEVEMENT_CODE = "AchievementCode";
		public const string IMPORT_APPLICATION_NAME = "ImportApplicationName";
		public const string IMPORT_APPLICATION_VERSION = "ImportApplicationVersion";
		public const string IMPORT_MACHINE_NAME = "ImportMachineName";
		/// <summary>
		/// Lengths of the Varchar columns. The script and import columns share the application and
		/// machine lengths, and both user name columns share USER_NAME_LENGTH.
		/// </summary>
		internal const int EVENT_NAME_LENGTH = 100;
		internal const int USER_NAME_LENGTH = 40;
		internal const int MACHINE_NAME_LENGTH = 40;
		internal const int APPLICATION_NAME_LENGTH = 80;
		internal const int APPLICATION_VERSION_LENGTH = 20;
		internal const int APPLICATION_COMPONENT_LENGTH = 80;
		internal const int SERIAL_NUMBER_LENGTH = 40;
    internal const int ACHIEVEMENT_CODE_LENGTH = 10;
	/// <summary>
	/// The 2 passed to the base is the only version UpgradeTo acts on. AuditTrailID is the one
	/// column built with true as its first flag; every other column passes false, false.
	/// </summary>
	internal EDAuditTrail() : base(TABLE_NAME, true, 2, ENDBTableState.Created, new IEDBColumn[] {
		EGFwk.Factory.NewDBColumn(TABLE_NAME, AUDIT_TRAIL_ID, ENDBDataType.Integer, true, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, EVENT_NAME, ENDBDataType.Varchar, EVENT_NAME_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, EVENT_CREATED, ENDBDataType.Date, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, EVENT_USER_NAME, ENDBDataType.Varchar, USER_NAME_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, EVENT_MACHINE_NAME, ENDBDataType.Varchar, MACHINE_NAME_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_TYPE, ENDBDataType.Integer, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SERIAL_NUMBER, ENDBDataType.Varchar, SERIAL_NUMBER_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_APPLICATION_NAME, ENDBDataType.Varchar, APPLICATION_NAME_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_APPLICATION_VERSION, ENDBDataType.Varchar, APPLICATION_VERSION_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_APPLICATION_COMPONENT, ENDBDataType.Varchar, APPLICATION_COMPONENT_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_CREATED, ENDBDataType.Date, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_USER_NAME, ENDBDataType.Varchar, USER_NAME_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_MACHINE_NAME, ENDBDataType.Varchar, MACHINE_NAME_LENGTH, false, false)
        , EGFwk.Factory.NewDBColumn(TABLE_NAME, ACHIEVEMENT_CODE, ENDBDataType.Varchar, ACHIEVEMENT_CODE_LENGTH, false, false)
        , EGFwk.Factory.NewDBColumn(TABLE_NAME, IMPORT_APPLICATION_NAME, ENDBDataType.Varchar, APPLICATION_NAME_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, IMPORT_APPLICATION_VERSION, ENDBDataType.Varchar, APPLICATION_VERSION_LENGTH, false, false)
		, EGFwk.Factory.NewDBColumn(TABLE_NAME, IMPORT_MACHINE_NAME, ENDBDataType.Varchar, MACHINE_NAME_LENGTH, false, false)
		}) {
		}

		/// <summary>
		/// Indexes EventCreated on its own.
		/// </summary>
		protected override void CreateIndices(IEDBConnection pDB) {
			pDB.CreateIndex(TABLE_NAME, new string[] { EVENT_CREATED });
		}

		/// <summary>
		/// Order matters here. Scheme rows that point at this record get AuditTrailID -1, linked
		/// AuditTrailScheme rows are deleted, and only then does the base deletion run, so neither
		/// table keeps the removed id.
		/// </summary>
		protected override void Delete(IEDBConnection pDB, IEDBResult pRecord) {
			// The id is read with -1 as the fallback argument and placed into the condition
			// through ToSQL.
			pDB.Update("Scheme", new string[] { AUDIT_TRAIL_ID }, new object[] { -1 }, AUDIT_TRAIL_ID + "=" + pDB.ToSQL(pRecord.GetValue<int>(AUDIT_TRAIL_ID, -1))); 
			pDB.Delete("AuditTrailScheme", AUDIT_TRAIL_ID + "=" + pDB.ToSQL(pRecord.GetValue<int>(AUDIT_TRAIL_ID,-1)));
			base.Delete(pDB, pRecord);
		}

		protected override void UpgradeTo(IEDBConnection pDB, int pVersion) {
			// Version 2 alters EventName to a Varchar of EVENT_NAME_LENGTH (100). This is the same
			// definition the constructor uses, so upgraded and newly created tables agree.
			if (pVersion == 2) {
				pDB.AlterColumns(TABLE_NAME, new IEDBColumn[] {
					EGFwk.Factory.NewDBColumn(TABLE_NAME, EVENT_NAME, ENDBDataType.Varchar, EVENT_NAME_LENGTH, false, false)
				});
			}
		}
	}
}
