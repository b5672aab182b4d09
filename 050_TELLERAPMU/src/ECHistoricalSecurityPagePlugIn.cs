/*
 * Defines the database tables, page factory, security entries and schema upgrades for the
 * historical security page. Five private helpers build event-log column lists in layers: a base
 * set, then "source", "user" and "end timestamp" extensions. UpgradeOldStyleSchemaTo uses these
 * helpers to create tables. Each numbered case in that method applies only the changes for that
 * schema version. Later cases alter or extend tables that earlier cases created, so version 1 must
 * have been applied before 2 or 4, and version 3 before 4. RequiredOldStyleSchemaVersion reports
 * 4, which is the highest case handled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Holds no instance state beyond the DB_VERSION_REQUIRED constant, so every member returns the
	/// same result on each call.
	/// </summary>
	[ECPagePlugInAttribute]
	internal class ECHistoricalSecurityPagePlugIn : IEPagePlugIn
	{
		#region Version Control
		//Notes on version control
		//Update any and each function that has "switch (RequiredOldStyleSchemaVersion)"
		//	The cases should be the current version number
		//Update the RequiredOldStyleSchemaVersion - Changes every time a table changes
		#region UpgradeOldStyleSchema function
		//When upgrading the table have the only commands run be in order
		//Order doesn't matter between cases
		#endregion
		private const int DB_VERSION_REQUIRED = 4;
		#endregion
		/// <summary>
		/// Builds the five columns shared by every event-log table. LogEventID is the only one
		/// whose first flag is true, the same flag the ID columns of the security and event-set
		/// tables carry. The other helpers start from this list, so adding a column here changes
		/// every event table created through them.
		/// </summary>
		private List<IEDBColumn> GetLogEventColumns(string pTableName)
		{
			// A new list is built on each call, so a caller that appends to its result does not
			// affect any other table's column list.
			return new List<IEDBColumn>()
			{
				EGFwk.Factory.NewDBColumn(pTableName, "LogEventID",				ENDBDataType.Integer,		true, false),
				EGFwk.Factory.NewDBColumn(pTableName, "PageID",					ENDBDataType.Integer,		false,	false),
				EGFwk.Factory.NewDBColumn(pTableName, "HistoricalSetNumber",	ENDBDataType.Integer,		false,	false),
				EGFwk.Factory.NewDBColumn(pTableName, "IndexNumber",			ENDBDataType.Integer,		false,	false),
				EGFwk.Factory.NewDBColumn(pTableName, "LogEventTimestamp",		ENDBDataType.Date,	false,	false)
			};
		}

		/// <summary>
		/// Appends LogEventSource to the base five, giving six columns. Case 1 uses it for phase
		/// failure and billing, case 2 for invalid password attempts, and case 3 for over-current.
		/// </summary>
		private List<IEDBColumn> GetLogEventSourceColumns(string pTableName)
		{
			List<IEDBColumn> lIDBColumnList = GetLogEventColumns(pTableName);
			lIDBColumnList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventSource", ENDBDataType.Integer, false, false));
			return lIDBColumnList;
		}

		/// <summary>
		/// Builds on the source list rather than the base list, so the result has seven columns:
		/// the base five, LogEventSource, then LogEventUser as a Varchar of length 12. Only the
		/// programming and CT ratio programming tables use this shape.
		/// </summary>
		private List<IEDBColumn> GetLogEventSourceUserColumns(string pTableName)
		{
			List<IEDBColumn> lIDBColumnList = GetLogEventSourceColumns(pTableName);
			lIDBColumnList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventUser", ENDBDataType.Varchar, 12, false, false));
			return lIDBColumnList;
		}

		/// <summary>
		/// Gives seven columns: the base five, LogEventSource, then LogEventTimestampEnd, so rows
		/// can hold both a start and an end time. Only HistPhaseFailurePPPEvent uses it.
		/// </summary>
		private List<IEDBColumn> GetLogEventSourceTimestampEndColumns(string pTableName)
		{
			List<IEDBColumn> lIDBColumnList = GetLogEventSourceColumns(pTableName);
			lIDBColumnList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventTimestampEnd", ENDBDataType.Date, false, false));
			return lIDBColumnList;
		}

		/// <summary>
		/// Like the previous helper but without LogEventSource, giving six columns with
		/// LogEventTimestampEnd last. Only HistReverseRunPPPEvent uses it.
		/// </summary>
		private List<IEDBColumn> GetLogEventTimestampEndColumns(string pTableName)
		{
			List<IEDBColumn> lIDBColumnList = GetLogEventColumns(pTableName);
			lIDBColumnList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventTimestampEnd", ENDBDataType.Date, false, false));
			return lIDBColumnList;
		}

		#region IEPagePlugIn
		/// <summary>
		/// Registers 22 table classes. By name they match the 22 tables that cases 1 to 3 of
		/// UpgradeOldStyleSchemaTo create: 14 in case 1, 2 in case 2 and 6 in case 3. A table added
		/// in a new upgrade case needs a matching registration here.
		/// </summary>
		public void RegisterDBTables()
		{
			EGDatabase.RegisterDBTable(new EDGroupHistoricalSecurityA1140());
			EGDatabase.RegisterDBTable(new EDGroupHistoricalSecurityA1700());
			EGDatabase.RegisterDBTable(new EDHistBillingEvent());
			EGDatabase.RegisterDBTable(new EDHistCTRatioProgrammingEvent());
			EGDatabase.RegisterDBTable(new EDHistExternalBatteryFailureEvent());
			EGDatabase.RegisterDBTable(new EDHistInternalBatteryFailureEvent());
			EGDatabase.RegisterDBTable(new EDHistInternalBatteryLifeWarningEvent());
			EGDatabase.RegisterDBTable(new EDHistInvalidPasswordAttemptEvent());
			EGDatabase.RegisterDBTable(new EDHistMainCoverEvent());
			EGDatabase.RegisterDBTable(new EDHistMeterErrorEvent());
			EGDatabase.RegisterDBTable(new EDHistoricalEventSetA1140());
			EGDatabase.RegisterDBTable(new EDHistoricalEventSetA1700());
			EGDatabase.RegisterDBTable(new EDHistoricalEventSetA1700PPP());
			EGDatabase.RegisterDBTable(new EDHistOverCurrentEvent());
			EGDatabase.RegisterDBTable(new EDHistPhaseFailureEvent());
			EGDatabase.RegisterDBTable(new EDHistPhaseFailurePPPEvent());
			EGDatabase.RegisterDBTable(new EDHistPowerFailEvent());
			EGDatabase.RegisterDBTable(new EDHistProgrammingEvent());
			EGDatabase.RegisterDBTable(new EDHistReverseRunEvent());
			EGDatabase.RegisterDBTable(new EDHistReverseRunPPPEvent());
			EGDatabase.RegisterDBTable(new EDHistTerminalCoverEvent());
			EGDatabase.RegisterDBTable(new EDHistTransientResetEvent());
		}

		/// <summary>
		/// Hands both the connection and this plug-in to the page, so the page can read the
		/// plug-in's members.
		/// </summary>
		public IEPage GetPage(IEDBConnection pDB)
		{
			return new ECHistoricalSecurityPage(pDB, this);
		}

		/// <summary>
		/// The group is added before the item because the item names the same group,
		/// ENSecurityGroup.HistoricalEvents. Both use the same display name as the Name property.
		/// </summary>
		public void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			pPlugIn.AddSecurityGroup(ENSecurityGroup.HistoricalEvents, ELHistoricalSecurity.PageName);
			pPlugIn.AddSecurityItem(ENSecurityGroup.HistoricalEvents, ENSecurityItem.HistoricalEvents, ELHistoricalSecurity.PageName, "FV", "NFF");
		}

		#region Version Control
		/// <summary>
		/// Each case performs only the changes introduced in that schema version. C# does not allow
		/// fall-through, so a call with version 3 does not also run cases 1 or 2. There is no
		/// default branch, so a version number with no case returns without touching the database.
		/// </summary>
		public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
		{
			switch(pVersionRequired)
			{
				// Version 1 creates the A1140 security and event-set tables and twelve event-log
				// tables. Every later case depends on these tables existing.
				case 1:		//Original
					// GroupID is the only column with the first flag set. IsIncluded is a Varchar
					// of length 1.
					pDB.CreateTable("HistoricalSecurityA1140", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalSecurityA1140", "GroupID",	ENDBDataType.Integer,			true,	false),
						EGFwk.Factory.NewDBColumn("HistoricalSecurityA1140", "PageID",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalSecurityA1140", "IsIncluded",	ENDBDataType.Varchar, 1,	false,	false)
					});
					// One row per historical set per page holds a count for each event type,
					// followed by battery and service-time figures. The six time figures start as
					// Integer here; case 4 later changes them.
					pDB.CreateTable("HistoricalEventSetA1140", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "HistoricalEventSetID",			ENDBDataType.Integer,			true,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "PageID",							ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "HistoricalSetNumber",			ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "ProgrammingEventCount",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "TerminalCoverEventCount",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "MainCoverEventCount",			ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "PhaseFailureEventCount",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "ReverseRunEventCount",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "PowerFailEventCount",			ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "TransientResetEventCount",	ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "InternalBatteryFailureEventCount",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "ExternalBatteryFailureEventCount",	ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "BillingEventCount",			ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "CTRatioProgrammingEventCount",ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "MeterErrorEventCount",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "Battery1Capacity",			ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "Battery1TimeRemaining",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "Battery1PowerDownTime",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "InServiceTime",				ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "PowerDownTime",				ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "ExternalBatteryInstallTime",	ENDBDataType.Date,		false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "TimeSinceLastPowerUp",		ENDBDataType.Integer,			false,	false)
					});
					// The helper chosen for each event table decides its extra columns.
					// Programming and CT ratio programming get source and user, phase failure and
					// billing get source only, and the rest get the base five.
					pDB.CreateTable("HistProgrammingEvent",			GetLogEventSourceUserColumns("HistProgrammingEvent"));
					pDB.CreateTable("HistTerminalCoverEvent",		GetLogEventColumns("HistTerminalCoverEvent"));
					pDB.CreateTable("HistMainCoverEvent",			GetLogEventColumns("HistMainCoverEvent"));
					pDB.CreateTable("HistPhaseFailureEvent",		GetLogEventSourceColumns("HistPhaseFailureEvent"));
					pDB.CreateTable("HistReverseRunEvent",			GetLogEventColumns("HistReverseRunEvent"));
					pDB.CreateTable("HistPowerFailEvent",			GetLogEventColumns("HistPowerFailEvent"));
					pDB.CreateTable("HistTransientResetEvent",		GetLogEventColumns("HistTransientResetEvent"));
					pDB.CreateTable("HistInternalBatteryFailureEvent",	GetLogEventColumns("HistInternalBatteryFailureEvent"));
					pDB.CreateTable("HistExternalBatteryFailureEvent",	GetLogEventColumns("HistExternalBatteryFailureEvent"));
					pDB.CreateTable("HistBillingEvent",				GetLogEventSourceColumns("HistBillingEvent"));
					pDB.CreateTable("HistCTRatioProgrammingEvent",	GetLogEventSourceUserColumns("HistCTRatioProgrammingEvent"));
					pDB.CreateTable("HistMeterErrorEvent",			GetLogEventColumns("HistMeterErrorEvent"));
					break;
				case 2:		//v1.0
					// Adds two count columns for the new event types to the table made in case 1.
					// TimeSinceLastPowerUp, the last column that case 1 created, is passed as the
					// final argument.
					pDB.AddColumns("HistoricalEventSetA1140", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "InternalBatteryLifeWarningEventCount",	ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "InvalidPasswordAttemptEventCount",		ENDBDataType.Integer, false, false)
					}, "TimeSinceLastPowerUp");
					// The two log tables pair with the two counts just added: the battery-life
					// warning table gets the base columns and the invalid-password table adds
					// LogEventSource.
					pDB.CreateTable("HistInternalBatteryLifeWarningEvent",	GetLogEventColumns("HistInternalBatteryLifeWarningEvent"));
					pDB.CreateTable("HistInvalidPasswordAttemptEvent",		GetLogEventSourceColumns("HistInvalidPasswordAttemptEvent"));
					break;
				case 3:		//v1.1
					// Version 3 adds a parallel set of A1700 tables. The security table matches
					// the A1140 one column for column, only under a different table name.
					pDB.CreateTable("HistoricalSecurityA1700", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalSecurityA1700", "GroupID",	ENDBDataType.Integer,			 true,	false),
						EGFwk.Factory.NewDBColumn("HistoricalSecurityA1700", "PageID",		ENDBDataType.Integer,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalSecurityA1700", "IsIncluded",	ENDBDataType.Varchar, 1,	false,	false)
					});
					// Holds a smaller set of counts than the A1140 event set and adds
					// OverCurrentEventCount. Battery1TimeRemaining starts as Integer and case 4
					// turns it to Float.
					pDB.CreateTable("HistoricalEventSetA1700", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "HistoricalEventSetID",		ENDBDataType.Integer,		 true, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "PageID",						ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "HistoricalSetNumber",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "PhaseFailureEventCount",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "ReverseRunEventCount",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "PowerFailEventCount",			ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "OverCurrentEventCount",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "Battery1TimeRemaining",		ENDBDataType.Integer,		false, false)
					});
					// Splits phase failure into separate counts and times for phases A, B and C,
					// and adds a reverse-run time. The trailing comma after the last column is
					// legal in a C# collection initializer.
					pDB.CreateTable("HistoricalEventSetA1700PPP", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "HistoricalEventSetID",				ENDBDataType.Integer,		 true, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PageID",									ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "HistoricalSetNumber",				ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseAEventCount",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseBEventCount",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseCEventCount",		ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseATime",			ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseBTime",			ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseCTime",			ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "ReverseRunEventCount",				ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "ReverseRunTime",					ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PowerFailEventCount",				ENDBDataType.Integer,		false, false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "Battery1TimeRemaining",			ENDBDataType.Integer,		false, false),
					});

					// The PPP event tables record an end timestamp beside the start. Only the
					// phase-failure table also records a source. The over-current log pairs with
					// OverCurrentEventCount in HistoricalEventSetA1700.
					pDB.CreateTable("HistPhaseFailurePPPEvent",		GetLogEventSourceTimestampEndColumns("HistPhaseFailurePPPEvent"));
					pDB.CreateTable("HistReverseRunPPPEvent",			GetLogEventTimestampEndColumns("HistReverseRunPPPEvent"));
					pDB.CreateTable("HistOverCurrentEvent",				GetLogEventSourceColumns("HistOverCurrentEvent"));
					break;
				// Changes the time and capacity columns from Integer to Float. The columns come
				// from both case 1 (A1140) and case 3 (A1700 and A1700PPP), so this case needs
				// both earlier versions applied.
				case 4:		//v1.1
					pDB.AlterColumns("HistoricalEventSetA1140", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "Battery1Capacity",			ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "Battery1TimeRemaining",		ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "Battery1PowerDownTime",		ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "InServiceTime",				ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "PowerDownTime",				ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1140", "TimeSinceLastPowerUp",		ENDBDataType.Float,			false,	false)
					});
					// Only Battery1TimeRemaining changes here. The count columns of this table
					// stay Integer.
					pDB.AlterColumns("HistoricalEventSetA1700", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700", "Battery1TimeRemaining",		ENDBDataType.Float,			false,	false)
					});
					// The same five time columns that case 3 created as Integer are redefined as
					// Float. The count columns in this table are left unchanged.
					pDB.AlterColumns("HistoricalEventSetA1700PPP", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseATime",	ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseBTime",	ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "PhaseFailurePhaseCTime",	ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "ReverseRunTime",			ENDBDataType.Float,			false,	false),
						EGFwk.Factory.NewDBColumn("HistoricalEventSetA1700PPP", "Battery1TimeRemaining",	ENDBDataType.Float,			false,	false)
					});
					break;
			}
		}
		#endregion

		/// <summary>
		/// Returns the same PageName used for the security group and item in SetupSecurityItems.
		/// </summary>
		public string Name
		{
			get
			{
				return ELHistoricalSecurity.PageName;
			}
		}

		/// <summary>
		/// Returns a fixed page type regardless of any database state.
		/// </summary>
		public ENPageType PageType
		{
			get
			{
				return ENPageType.HistoricalSecurity;
			}
		}
		
		/// <summary>
		/// Returns the constant 4, which equals the highest case in UpgradeOldStyleSchemaTo.
		/// Raising the constant without adding a matching case would make that version's upgrade
		/// call do nothing, because the switch has no default branch.
		/// </summary>
		public int RequiredOldStyleSchemaVersion
		{
			get
			{
				return DB_VERSION_REQUIRED;
			}
		}
		#endregion
	}
}
