/*
 * Provides the security page plug-in: it creates the security page, registers one security group
 * and item under the page name, registers the table descriptor objects, and builds the security
 * tables step by step through the old-style schema upgrade. UpgradeOldStyleSchemaTo applies only
 * the changes belonging to the version number it is given, and later steps depend on earlier ones.
 * Step 3 drops columns that step 2 created, step 5 checks for tables that step 2 may already have
 * made, and step 6 alters columns that step 5 created. The private column helpers build
 * event-table layouts by adding extra columns to a shared four-column base, and the upgrade steps
 * pick a helper for each table's shape.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// This is the entry point class. We implement the constructor, GetPage,
	/// RegisterDBTables, and UpgradeOldStyleSchemaTo methods.
	/// </summary>
	[ECPagePlugIn]
	class ECSecurityPagePlugIn : IEPagePlugIn
	{
		/// <summary>
		/// Highest schema step this plug-in knows, returned by RequiredOldStyleSchemaVersion. It
		/// equals the last numbered case in UpgradeOldStyleSchemaTo. Raising it without adding a
		/// matching case means the new step falls through to the empty default and changes nothing.
		/// </summary>
		private const int DB_VERSION_REQUIRED = 6;

		#region DB Helper APIs
		/// <summary>
		/// Base layout shared by every log event table, in this order: LogEventID, PageID,
		/// IndexNumber, LogEventTimestamp. LogEventID is the only column here with the first flag
		/// set, matching GroupID in the group tables. Each call returns a new list, so the wider
		/// helpers below can append to it without changing the layout another table gets.
		/// </summary>
		private List<IEDBColumn> GetLogEventColumns(string pTableName)
		{
			return new List<IEDBColumn> {
				EGFwk.Factory.NewDBColumn(pTableName, "LogEventID", ENDBDataType.Integer, true, false),
				EGFwk.Factory.NewDBColumn(pTableName, "PageID", ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(pTableName, "IndexNumber", ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(pTableName, "LogEventTimestamp", ENDBDataType.Date, false, false),
			};
		}
		/// <summary>
		/// Base layout plus LogEventSource as a fifth Integer column. Step 2 uses it for tables
		/// such as FirmwareDownloadEvent and BillingEvent, step 3 for all the contactor event
		/// tables.
		/// </summary>
		private List<IEDBColumn> GetLogEventSourceColumns(string pTableName)
		{
			List<IEDBColumn> wList = GetLogEventColumns(pTableName);
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventSource", ENDBDataType.Integer, false, false));
			return wList;
		}
		/// <summary>
		/// Source layout plus a 12-character LogEventUser column, six columns in all. For
		/// ProgrammingEvent this gives LogEventID, PageID, IndexNumber, LogEventTimestamp,
		/// LogEventSource, LogEventUser, in that order.
		/// </summary>
		private List<IEDBColumn> GetLogEventSourceUserColumns(string pTableName)
		{
			List<IEDBColumn> wList = GetLogEventSourceColumns(pTableName);
			// Varchar columns use the overload with a length argument before the two flags. Here
			// the length is 12, while the IsIncluded and status flag columns in the group tables
			// use 1.
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventUser", ENDBDataType.Varchar, 12, false, false));
			return wList;
		}
		/// <summary>
		/// Base layout plus a second Date column, LogEventTimestampEnd, for events stored with a
		/// start and an end time. It is used for the AMI variants of the cover, power-fail, voltage
		/// and communication tables.
		/// </summary>
		private List<IEDBColumn> GetLogEventTimestampEndColumns(string pTableName)
		{
			List<IEDBColumn> wList = GetLogEventColumns(pTableName);
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventTimestampEnd", ENDBDataType.Date, false, false));
			return wList;
		}
		/// <summary>
		/// Builds on the end-timestamp layout, so LogEventSource comes sixth, after
		/// LogEventTimestampEnd. In GetLogEventSourceColumns it comes fifth, right after
		/// LogEventTimestamp. The two orders are separate layouts and are not interchangeable.
		/// </summary>
		private List<IEDBColumn> GetLogEventTimestampEndSourceColumns(string pTableName)
		{
			List<IEDBColumn> wList = GetLogEventTimestampEndColumns(pTableName);
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventSource", ENDBDataType.Integer, false, false));
			return wList;
		}
		/// <summary>
		/// Base layout plus LogEventCount and then LogEventUser, six columns with no source column.
		/// Only ProgrammingEVVANIXEvent in step 5 uses it.
		/// </summary>
		private List<IEDBColumn> GetLogEventCountUserColumns(string pTableName)
		{
			List<IEDBColumn> wList = GetLogEventColumns(pTableName);
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventCount", ENDBDataType.Integer, false, false));
			// Same 12-character user column as GetLogEventSourceUserColumns, but here it follows
			// LogEventCount instead of LogEventSource.
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventUser", ENDBDataType.Varchar, 12, false, false));
			return wList;
		}
		/// <summary>
		/// The widest layout, seven columns: the four base columns, LogEventTimestampEnd,
		/// LogEventSource, then LogEventInstNumber. It is used only for InstrumentationEvent in
		/// step 5.
		/// </summary>
		private List<IEDBColumn> GetLogEventInstrumentationColumns(string pTableName)
		{
			List<IEDBColumn> wList = GetLogEventTimestampEndSourceColumns(pTableName);
			wList.Add(EGFwk.Factory.NewDBColumn(pTableName, "LogEventInstNumber", ENDBDataType.Integer, false, false));
			return wList;
		}

        #endregion

		#region IEPagePlugIn Members

		/// <summary>
		/// Returns a new page on every call and passes it both the connection it receives and this
		/// plug-in instance.
		/// </summary>
		public IEPage GetPage(IEDBConnection pDB)
		{
            return new ECSecurityPage(pDB, this);
		}

		/// <summary>
		/// Adds the security group before the item that refers to it, and names both with
		/// ELSecurity.PageName, the same value Name returns. The two string arguments are passed
		/// through unchanged.
		/// </summary>
		public void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			pPlugIn.AddSecurityGroup(ENSecurityGroup.Security, ELSecurity.PageName);
			pPlugIn.AddSecurityItem(ENSecurityGroup.Security, ENSecurityItem.SecurityData, ELSecurity.PageName, "FV", "NFF");
		}

		/// <summary>
		/// Registers one new descriptor instance per table type with EGDatabase: the group security
		/// tables plus one descriptor per event table. It takes no connection and does not depend
		/// on the schema version reached by UpgradeOldStyleSchemaTo.
		/// </summary>
		public void RegisterDBTables()
		{
			EGDatabase.RegisterDBTable(new EDGroupA10XCSecurity());
			EGDatabase.RegisterDBTable(new EDGroupSecurityA1140());
			EGDatabase.RegisterDBTable(new EDASICEvent());
			EGDatabase.RegisterDBTable(new EDBatteryVoltageLowEvent());
			EGDatabase.RegisterDBTable(new EDBillingEvent());
			EGDatabase.RegisterDBTable(new EDContArmDisconnectEvent());
			EGDatabase.RegisterDBTable(new EDContArmLMEvent());
			EGDatabase.RegisterDBTable(new EDContArmModEvent());
			EGDatabase.RegisterDBTable(new EDContArmOptEvent());
			EGDatabase.RegisterDBTable(new EDContCloseBtnEvent());
			EGDatabase.RegisterDBTable(new EDContCloseModEvent());
			EGDatabase.RegisterDBTable(new EDContCloseOptEvent());
			EGDatabase.RegisterDBTable(new EDContOpenAutoEvent());
			EGDatabase.RegisterDBTable(new EDContOpenLMHighEvent());
			EGDatabase.RegisterDBTable(new EDContOpenLMLowEvent());
			EGDatabase.RegisterDBTable(new EDContOpenModEvent());
			EGDatabase.RegisterDBTable(new EDContOpenOptEvent());
			EGDatabase.RegisterDBTable(new EDCTRatioProgrammingEvent());
			EGDatabase.RegisterDBTable(new EDExternalBatteryFailureEvent());
			EGDatabase.RegisterDBTable(new EDFirmwareDownloadEvent());
			EGDatabase.RegisterDBTable(new EDGroupSecurityA1700());
			EGDatabase.RegisterDBTable(new EDGroupSecurityAMI());
			EGDatabase.RegisterDBTable(new EDHighTripEvent());
			EGDatabase.RegisterDBTable(new EDInstrumentationEvent());
			EGDatabase.RegisterDBTable(new EDInternalBatteryFailureEvent());
			EGDatabase.RegisterDBTable(new EDInternalBatteryLifeWarningEvent());
			EGDatabase.RegisterDBTable(new EDInvalidPasswordAttemptEvent());
			EGDatabase.RegisterDBTable(new EDLongPowerFailEvent());
			EGDatabase.RegisterDBTable(new EDLowTripEvent());
			EGDatabase.RegisterDBTable(new EDMagneticEvent());
			EGDatabase.RegisterDBTable(new EDMainCoverAMIEvent());
			EGDatabase.RegisterDBTable(new EDMainCoverEvent());
			EGDatabase.RegisterDBTable(new EDMeterErrorAMIEvent());
			EGDatabase.RegisterDBTable(new EDMeterErrorEvent());
			EGDatabase.RegisterDBTable(new EDModuleCommAMIEvent());
			EGDatabase.RegisterDBTable(new EDOptBoardBattFailEvent());
			EGDatabase.RegisterDBTable(new EDOpticalCommAMIEvent());
			EGDatabase.RegisterDBTable(new EDOverCurrentEvent());
			EGDatabase.RegisterDBTable(new EDOverVoltageAMIEvent());
			EGDatabase.RegisterDBTable(new EDPasswordChangeEvent());
			EGDatabase.RegisterDBTable(new EDPerPhaseReverseRunEvent());
			EGDatabase.RegisterDBTable(new EDPhaseFailureEvent());
			EGDatabase.RegisterDBTable(new EDPhaseFailurePPPEvent());
			EGDatabase.RegisterDBTable(new EDPowerDownIncompleteEvent());
			EGDatabase.RegisterDBTable(new EDPowerFailAMIEvent());
			EGDatabase.RegisterDBTable(new EDPowerFailEvent());
			EGDatabase.RegisterDBTable(new EDPowerFailPPPEvent());
			EGDatabase.RegisterDBTable(new EDProgrammingA1700Event());
			EGDatabase.RegisterDBTable(new EDProgrammingEVVANIXEvent());
			EGDatabase.RegisterDBTable(new EDProgrammingEvent());
			EGDatabase.RegisterDBTable(new EDReverseRunEvent());
			EGDatabase.RegisterDBTable(new EDReverseRunPPPEvent());
			EGDatabase.RegisterDBTable(new EDTerminalCoverAMIEvent());
			EGDatabase.RegisterDBTable(new EDTerminalCoverEvent());
			EGDatabase.RegisterDBTable(new EDTimeDateChangeEvent());
			EGDatabase.RegisterDBTable(new EDTransientResetEvent());
			EGDatabase.RegisterDBTable(new EDUnderVoltageAMIEvent());
			EGDatabase.RegisterDBTable(new EDVoltImbEvent());
			EGDatabase.RegisterDBTable(new EDVoltImbPPPEvent());
		}

		/// <summary>
		/// Applies only the schema changes of step pVersionRequired and does not run earlier steps
		/// itself. A database at step 2 that must reach 6 needs separate calls for 3, 4, 5 and 6,
		/// in that order. Running a step out of order fails on the columns or tables it expects,
		/// such as the SecurityAMI columns dropped in step 3 or the SecurityA1700 columns altered
		/// in step 6. Numbers with no case are ignored by the default branch.
		/// </summary>
		public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
		{
			switch (pVersionRequired)
			{
				// Step 1 creates only the A10XCSecurity group table. It has GroupID, PageID, a
				// one-character IsIncluded flag, four Integer event counts, and one one-character
				// Varchar column per status or error flag. No later step in this method touches
				// this table.
				case 1: // A10XC group security
					pDB.CreateTable("A10XCSecurity", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "IsIncluded", ENDBDataType.Varchar, 1, false, false),

						EGFwk.Factory.NewDBColumn("A10XCSecurity", "ReverseRunEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "PowerFailEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "WatchdogEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "BillingResetEventCount", ENDBDataType.Integer, false, false),

						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusActiveAntiCreep", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusReverseEnergyDetected", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusNumberOfRates", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusLEDMappingInForce", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusRate2Active", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusReactiveAntiCreep", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusPhaseState", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusReverseState", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemStatusBillingDataFromBackup", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemErrorI2CBusError", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemErrorBillingDataChecksum", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemErrorTable0Checksum", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemErrorTable1Checksum", ENDBDataType.Varchar, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCSecurity", "SystemErrorROMChecksum", ENDBDataType.Varchar, 1, false, false),
					});
					// Each case ends with break, so a single call never runs into the next step's
					// changes.
					break;
				// Step 2 creates two group tables and the first set of event tables. SecurityA1140
				// keeps system status in three Integer columns. SecurityAMI keeps it in eight
				// numbered CurrentSystemStatus columns and four numbered SystemErrors columns.
				case 2: // A1140 and AMI group security and log events
					pDB.CreateTable("SecurityA1140", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("SecurityA1140", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "IsIncluded", ENDBDataType.Varchar, 1, false, false),

						EGFwk.Factory.NewDBColumn("SecurityA1140", "ProgrammingEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "TerminalCoverEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "MainCoverEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "PhaseFailureEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "ReverseRunEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "PowerFailEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "TransientResetEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "InternalBatteryFailureEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "ExternalBatteryFailureEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "BillingEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "CTRatioProgrammingEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "MeterErrorEventCount", ENDBDataType.Integer, false, false),

						// system status
						EGFwk.Factory.NewDBColumn("SecurityA1140", "CurrentSystemStatus", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "SystemErrors", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1140", "CurrentExtendedSystemStatus", ENDBDataType.Integer, false, false),
					});
					// Three of these count columns, ContArmDisconnectEventCount,
					// ArmContactorEventCount and ReconnectEventCount, are dropped again in step 3.
					// ContArmDisconnectEventCount is then added back at a new position, so the
					// values it held before step 3 are not kept.
					pDB.CreateTable("SecurityAMI", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("SecurityAMI", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "IsIncluded", ENDBDataType.Varchar, 1, false, false),

						EGFwk.Factory.NewDBColumn("SecurityAMI", "ProgrammingEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "FirmwareDownloadEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "ContArmDisconnectEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "ArmContactorEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "ReconnectEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "TerminalCoverEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "MainCoverEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "MagneticEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "ReverseRunEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "PowerFailEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "TransientResetEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "BillingEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "MeterErrorEventCount", ENDBDataType.Integer, false, false),

						// system status
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus0", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus1", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus2", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus3", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus4", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus5", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus6", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus7", ENDBDataType.Integer, false, false),

						EGFwk.Factory.NewDBColumn("SecurityAMI", "SystemErrors0", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "SystemErrors1", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "SystemErrors2", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityAMI", "SystemErrors3", ENDBDataType.Integer, false, false),
					});

					// common event table
					pDB.CreateTable("ProgrammingEvent", GetLogEventSourceUserColumns("ProgrammingEvent"));
					// Plain and AMI variants of the same event get different layouts.
					// TerminalCoverEvent uses the four base columns, while TerminalCoverAMIEvent
					// also gets LogEventTimestampEnd. MainCover and PowerFail are split the same
					// way.
					pDB.CreateTable("FirmwareDownloadEvent", GetLogEventSourceColumns("FirmwareDownloadEvent"));
					pDB.CreateTable("TerminalCoverEvent", GetLogEventColumns("TerminalCoverEvent"));
					pDB.CreateTable("TerminalCoverAMIEvent", GetLogEventTimestampEndColumns("TerminalCoverAMIEvent"));
					pDB.CreateTable("MainCoverEvent", GetLogEventColumns("MainCoverEvent"));
					pDB.CreateTable("MainCoverAMIEvent", GetLogEventTimestampEndColumns("MainCoverAMIEvent"));
					pDB.CreateTable("MagneticEvent", GetLogEventTimestampEndColumns("MagneticEvent"));
					pDB.CreateTable("PhaseFailureEvent", GetLogEventSourceColumns("PhaseFailureEvent"));
					pDB.CreateTable("ReverseRunEvent", GetLogEventColumns("ReverseRunEvent"));
					pDB.CreateTable("PowerFailEvent", GetLogEventColumns("PowerFailEvent"));
					pDB.CreateTable("PowerFailAMIEvent", GetLogEventTimestampEndColumns("PowerFailAMIEvent"));
					pDB.CreateTable("TransientResetEvent", GetLogEventColumns("TransientResetEvent"));
					pDB.CreateTable("InternalBatteryFailureEvent", GetLogEventColumns("InternalBatteryFailureEvent"));
					pDB.CreateTable("ExternalBatteryFailureEvent", GetLogEventColumns("ExternalBatteryFailureEvent"));
					pDB.CreateTable("BillingEvent", GetLogEventSourceColumns("BillingEvent"));
					pDB.CreateTable("CTRatioProgrammingEvent", GetLogEventSourceUserColumns("CTRatioProgrammingEvent"));
					pDB.CreateTable("MeterErrorEvent", GetLogEventColumns("MeterErrorEvent"));
					// Unlike the other AMI variants made in this step, MeterErrorAMIEvent uses the
					// source layout rather than the end-timestamp layout.
					pDB.CreateTable("MeterErrorAMIEvent", GetLogEventSourceColumns("MeterErrorAMIEvent"));
					break;
				// Step 3 reworks SecurityAMI in place. It drops three count columns, adds the
				// contactor, voltage, communication and trip counts plus further status columns,
				// and creates one event table per new count.
				case 3: // A1140 and AMI group security and log events
						// parameter change
					pDB.DropColumn("SecurityAMI", "ContArmDisconnectEventCount");
					pDB.DropColumn("SecurityAMI", "ArmContactorEventCount");
					pDB.DropColumn("SecurityAMI", "ReconnectEventCount");
					// The final argument names SystemErrors3, the last column step 2 created in
					// SecurityAMI. Step 4 passes MeterErrorEventCount for SecurityA1140 the same
					// way. The status columns added here are 8 through 11 and 15.
					pDB.AddColumns("SecurityAMI",
						new List<IEDBColumn> {
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContOpenLMHighEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContOpenLMLowEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContArmLMEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContArmOptEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContOpenOptEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContCloseOptEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContArmModEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContOpenModEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContCloseModEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContArmDisconnectEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContOpenAutoEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ContCloseBtnEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "OverVoltageEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "UnderVoltageEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "OpticalCommEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "ModuleCommEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "LongPowerFailEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "BatteryVoltageLowEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "LowTripEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "HighTripEventCount", ENDBDataType.Integer, false, false),

							// system status
							EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus8", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus9", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus10", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus11", ENDBDataType.Integer, false, false),

							EGFwk.Factory.NewDBColumn("SecurityAMI", "CurrentSystemStatus15", ENDBDataType.Integer, false, false),
						},
						"SystemErrors3");

					// common event table
					pDB.CreateTable("ContOpenLMHighEvent", GetLogEventSourceColumns("ContOpenLMHighEvent"));
					pDB.CreateTable("ContOpenLMLowEvent", GetLogEventSourceColumns("ContOpenLMLowEvent"));
					pDB.CreateTable("ContArmLMEvent", GetLogEventSourceColumns("ContArmLMEvent"));
					pDB.CreateTable("ContArmOptEvent", GetLogEventSourceColumns("ContArmOptEvent"));
					pDB.CreateTable("ContOpenOptEvent", GetLogEventSourceColumns("ContOpenOptEvent"));
					pDB.CreateTable("ContCloseOptEvent", GetLogEventSourceColumns("ContCloseOptEvent"));
					pDB.CreateTable("ContArmModEvent", GetLogEventSourceColumns("ContArmModEvent"));
					pDB.CreateTable("ContOpenModEvent", GetLogEventSourceColumns("ContOpenModEvent"));
					pDB.CreateTable("ContCloseModEvent", GetLogEventSourceColumns("ContCloseModEvent"));
					pDB.CreateTable("ContArmDisconnectEvent", GetLogEventSourceColumns("ContArmDisconnectEvent"));
					pDB.CreateTable("ContOpenAutoEvent", GetLogEventSourceColumns("ContOpenAutoEvent"));
					pDB.CreateTable("ContCloseBtnEvent", GetLogEventSourceColumns("ContCloseBtnEvent"));
					pDB.CreateTable("OverVoltageAMIEvent", GetLogEventTimestampEndColumns("OverVoltageAMIEvent"));
					pDB.CreateTable("UnderVoltageAMIEvent", GetLogEventTimestampEndColumns("UnderVoltageAMIEvent"));
					pDB.CreateTable("OpticalCommAMIEvent", GetLogEventTimestampEndColumns("OpticalCommAMIEvent"));
					pDB.CreateTable("ModuleCommAMIEvent", GetLogEventTimestampEndColumns("ModuleCommAMIEvent"));
					pDB.CreateTable("LongPowerFailEvent", GetLogEventTimestampEndColumns("LongPowerFailEvent"));
					pDB.CreateTable("BatteryVoltageLowEvent", GetLogEventColumns("BatteryVoltageLowEvent"));
					pDB.CreateTable("LowTripEvent", GetLogEventColumns("LowTripEvent"));
					pDB.CreateTable("HighTripEvent", GetLogEventColumns("HighTripEvent"));

					// These three tables are not created by any step in this method, so each drop
					// is guarded by TableExists. Step 3 then completes whether or not a database
					// has them.
					if (pDB.TableExists("DisconnectEvent"))
					{
						pDB.DropTable("DisconnectEvent");
					}
					if (pDB.TableExists("ArmContactorEvent"))
					{
						pDB.DropTable("ArmContactorEvent");
					}
					if (pDB.TableExists("ReconnectEvent"))
					{
						pDB.DropTable("ReconnectEvent");
					}
					break;
				// Step 4 adds two count columns to SecurityA1140, passing MeterErrorEventCount as
				// the existing column argument. It then creates the matching event tables: a base
				// layout for the battery-life warning and a source layout for invalid password
				// attempts.
				case 4: // Add 1140X3 support for security logs
					pDB.AddColumns("SecurityA1140",
						new List<IEDBColumn> {
							EGFwk.Factory.NewDBColumn("SecurityA1140", "InternalBatteryLifeWarningEventCount", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("SecurityA1140", "InvalidPasswordAttemptEventCount", ENDBDataType.Integer, false, false),
						},
						"MeterErrorEventCount");

					pDB.CreateTable("InternalBatteryLifeWarningEvent", GetLogEventColumns("InternalBatteryLifeWarningEvent"));
					pDB.CreateTable("InvalidPasswordAttemptEvent", GetLogEventSourceColumns("InvalidPasswordAttemptEvent"));
					break;
				// Step 5 creates SecurityA1700 with every count, time and status column typed
				// Integer. Step 6 later changes the four status columns to Long, so a database
				// that stops at step 5 still has them as Integer.
				case 5: // Add A1700 support for security logs
					pDB.CreateTable("SecurityA1700", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("SecurityA1700", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "IsIncluded", ENDBDataType.Varchar, 1, false, false),

						EGFwk.Factory.NewDBColumn("SecurityA1700", "ProgrammingEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailureEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailPhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailPhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailPhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailurePhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailurePhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PhaseFailurePhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "ReverseRunEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "ReverseRunTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "RevRunPhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "RevRunPhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "RevRunPhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "RevRunPhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "RevRunPhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "RevRunPhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PowerFailEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PowerFailTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PowerDownIncompleteEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "OverCurrentEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "TimeDateChangeEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "TimeDateChangeEventTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "PasswordChangeEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent1PhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent1PhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent1PhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent1PhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent1PhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent1PhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent2PhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent2PhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent2PhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent2PhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent2PhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent2PhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent3PhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent3PhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent3PhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent3PhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent3PhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent3PhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent4PhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent4PhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent4PhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent4PhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent4PhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent4PhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent5PhaseAEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent5PhaseBEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent5PhaseCEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent5PhaseATime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent5PhaseBTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "InstEvent5PhaseCTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "VoltImbEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "VoltImbTime", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "CurrentSystemStatus", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "CurrentInstrumentationStatus", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "HistoricalSystemStatus", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "HistoricalInstrumentationStatus", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "OptBoardBattFailEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "TransientResetEventCount", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "ASICEventCount", ENDBDataType.Integer, false, false),
					});

					// A1700 events
					pDB.CreateTable("ProgrammingA1700Event", GetLogEventColumns("ProgrammingA1700Event"));
					pDB.CreateTable("ProgrammingEVVANIXEvent", GetLogEventCountUserColumns("ProgrammingEVVANIXEvent"));
					pDB.CreateTable("PhaseFailurePPPEvent", GetLogEventTimestampEndSourceColumns("PhaseFailurePPPEvent"));
					pDB.CreateTable("ReverseRunPPPEvent", GetLogEventTimestampEndColumns("ReverseRunPPPEvent"));
					pDB.CreateTable("PerPhaseReverseRunEvent", GetLogEventTimestampEndSourceColumns("PerPhaseReverseRunEvent"));
					// Step 2 already creates PowerFailEvent unconditionally with the same base
					// layout. The existence check keeps this step from creating it a second time
					// when step 2 has run, and the resulting shape is the same either way.
					if (!pDB.TableExists("PowerFailEvent"))
					{
						pDB.CreateTable("PowerFailEvent", GetLogEventColumns("PowerFailEvent"));
					}
					pDB.CreateTable("PowerFailPPPEvent", GetLogEventTimestampEndColumns("PowerFailPPPEvent"));
					pDB.CreateTable("PowerDownIncompleteEvent", GetLogEventColumns("PowerDownIncompleteEvent"));
					pDB.CreateTable("OverCurrentEvent", GetLogEventSourceColumns("OverCurrentEvent"));
					pDB.CreateTable("TimeDateChangeEvent", GetLogEventTimestampEndColumns("TimeDateChangeEvent"));
					pDB.CreateTable("PasswordChangeEvent", GetLogEventColumns("PasswordChangeEvent"));
					// InstrumentationEvent is the only table built from the seven-column layout
					// that ends in LogEventInstNumber.
					pDB.CreateTable("InstrumentationEvent", GetLogEventInstrumentationColumns("InstrumentationEvent"));
					pDB.CreateTable("VoltImbEvent", GetLogEventColumns("VoltImbEvent"));
					pDB.CreateTable("VoltImbPPPEvent", GetLogEventTimestampEndColumns("VoltImbPPPEvent"));
					pDB.CreateTable("OptBoardBattFailEvent", GetLogEventColumns("OptBoardBattFailEvent"));
					// Same guard as for PowerFailEvent: step 2 already creates TransientResetEvent
					// with the base layout, so it is only created here if absent.
					if (!pDB.TableExists("TransientResetEvent"))
					{
						pDB.CreateTable("TransientResetEvent", GetLogEventColumns("TransientResetEvent"));
					}
					pDB.CreateTable("ASICEvent", GetLogEventColumns("ASICEvent"));
					break;
				// Step 6 redefines four SecurityA1700 status columns as Long, keeping their names
				// and both flags as in step 5. It relies on step 5 having created the table and
				// these columns.
				case 6: // parameter change
					pDB.AlterColumns("SecurityA1700", new List<IEDBColumn>() {
						EGFwk.Factory.NewDBColumn("SecurityA1700", "CurrentSystemStatus", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "CurrentInstrumentationStatus", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "HistoricalSystemStatus", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("SecurityA1700", "HistoricalInstrumentationStatus", ENDBDataType.Long, false, false),
					});
					break;
				// Any number without a case, such as 0, a negative value, or anything above
				// DB_VERSION_REQUIRED, returns without touching the database and without reporting
				// an error.
				default:
					break;
			}
		}

		/// <summary>
		/// Returns the same page name used for the security group and item in SetupSecurityItems.
		/// </summary>
		public string Name
		{
			get { return ELSecurity.PageName; }
		}

		/// <summary>
		/// Reports this plug-in's page as ENPageType.Security.
		/// </summary>
		public ENPageType PageType
		{
			get { return ENPageType.Security; }
		}

		/// <summary>
		/// Exposes DB_VERSION_REQUIRED, the last step UpgradeOldStyleSchemaTo handles. This value
		/// and the switch's highest case must be kept equal when a new step is added.
		/// </summary>
		public int RequiredOldStyleSchemaVersion
		{
			get { return DB_VERSION_REQUIRED; }
		}
		#endregion
	}
}
