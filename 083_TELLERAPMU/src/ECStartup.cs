using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// App context for the application Startup
	/// </summary>
	internal class ECStartup : ApplicationContext
	{
		/// <summary>
		/// Default database name
		/// </summary>
		private const string DEFAULT_DATABASE_NAME = @".\Data\SMARTset.sdf";

		/// <summary>
		/// Constant for initializing export file format
		/// </summary>
		private const ENExportFileFormat EXPORT_FILE_FORMAT = ENExportFileFormat.SQLServerCE;

		/// <summary>
		/// The default database backup location
		/// </summary>
		private const string DEFAULT_BACKUP_LOCATION = @".\Backups";

		/// <summary>
		/// When a user attempts to login this is the number of maximum logon attempts allowed
		/// </summary>
		private const uint MAX_LOGON_ATTEMPTS = 3;

		/// <summary>
		/// Detection idle period, in seconds.
		/// </summary>
		private const int IDLE_DETECTION_PERIOD = 15;

		/// <summary>
		/// Initializes a new instance of the <see cref="ECStartup"/> class.
		/// </summary>
		private ECStartup()
		{
			// Import mode shows only the import window. The export database handler is hooked up
			// only for the main window.
			if (EGFwk.GetCommandLineParam("i").IsSpecified)
			{
				IUImport lImportForm = EGPMU.Manager.StartImport();
				lImportForm.Closed += OnFormClosed;
				lImportForm.Show();
			}
			else
			{
				EGPMU.Manager.OnRegisterExportDatabase += PMUManager_OnRegisterExportDatabase;
				IUMain lPMUMainForm = EGPMU.Manager.StartPMU(ENExportFileFormat.SQLServerCE);
      			lPMUMainForm.Closed += OnFormClosed;
				lPMUMainForm.Show();
			}
		}

		/// <summary>
		/// Parses the parameters.
		/// </summary>
		/// <param name="pArgs">The command line arguments.</param>
		/// <param name="pServerName">Name of the database server.</param>
		/// <param name="pDBName">Name of the DB.</param>
		/// <returns></returns>
		private static bool ParseParameters(string[] pArgs, string pServerName, string pDBName)
		{
			try
			{
				EGFwk.AddHelpCommandLineParam();
				EGFwk.AddDebugModeCommandLineParam("d");
				EGFwk.AddCommandLineParam("r", ELPMUStartup.DatabaseParamName, String.Format(ELPMUStartup.DatabaseParamHelp, pDBName), true, false);
				EGFwk.AddCommandLineParam("u", ELPMUStartup.UserNameParamName, ELPMUStartup.UserNameParamHelp, true, false);
				EGFwk.AddCommandLineParam("p", ELPMUStartup.PasswordParamName, ELPMUStartup.PasswordParamHelp, true, false);
				EGFwk.AddCommandLineParam("i", ELPMUStartup.ImportParamName, ELPMUStartup.ImportParamHelp, false, false);
				// The default is set before parsing so that a missing "r" option still leaves a
				// usable database path. For example, with no config entry the path becomes the
				// full path of .\Data\SMARTset.sdf.
				EGFwk.GetCommandLineParam("r").Value = pDBName;
				return EGFwk.ParseCommandLineParams(pArgs);
			}
			catch (EXCommandLineParamException e)
			{
				EGFwk.ShowError(e.Message);
				return false;
			}
		}

		/// <summary>
		/// Defines the timer to be used for idle detection.
		/// </summary>
		private static readonly System.Windows.Forms.Timer FTimer = new System.Windows.Forms.Timer();

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main(string[] pArgs)
		{
			// Enable visual syles
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			EGFwk.LoggingLevel = ENLoggingLevel.Full;

			// Check if the application is already running
			bool lCreatedNewMutex;
			// Only one process can own this named mutex, so a second copy of the program sees
			// lCreatedNewMutex as false and exits with a message.
			using (var lMutex = new Mutex(true, "PMU_3.0_Mutex", out lCreatedNewMutex))
			{
				if (lCreatedNewMutex)
				{
					try
					{
						// Sets the unhandled exception handler
						Application.ThreadException += Application_ThreadException;

						// Attaches the application idle event.
						Application.Idle += Application_Idle;


						// 15 seconds × 1000 gives a 15000 ms tick. The idle timeout is therefore
						// checked at most this late.
						FTimer.Interval = IDLE_DETECTION_PERIOD * 1000;
						FTimer.Tick += Timer_Tick;

						// Sets the message filter and hence installs the mouse and keyboard hooks
						Application.AddMessageFilter(new ECMessageFilter());

						// Tries to get the culture to be used
						string lCultureName = EGPMU.Manager.GetConfigValue("CULTURE", "");
						if (lCultureName != "")
						{
							// The UI culture is set before any form is created or any localized
							// string is read, so that these use the configured language.
							Thread.CurrentThread.CurrentUICulture = new CultureInfo(lCultureName);
						}

						// Assign the defaults for the startup variables
						string lServerName = "";
						EGPMU.DefaultDatabaseName = Path.GetFullPath(DEFAULT_DATABASE_NAME);
						EGPMU.DefaultBackupLocation = Path.GetFullPath(DEFAULT_BACKUP_LOCATION);
						string lDBName = EGPMU.Manager.GetConfigValue("DatabaseName", EGPMU.DefaultDatabaseName);

						if (ParseParameters(pArgs, lServerName, lDBName))
						{
							try
							{
								try
								{
									EGFwk.ShowSplash();
									try
									{
										EGFwk.Init();

										// Create database connections
										EGPMU.RegisterDBTables();
										// SQL Server Compact does not create missing folders, so
										// the database folder is created before the file is
										// opened.
										String lDirName = Path.GetDirectoryName(EGFwk.GetCommandLineParam("r").Value);
										if (!String.IsNullOrEmpty(lDirName) && !Directory.Exists(lDirName))
										{
											Directory.CreateDirectory(lDirName);
										}
										// The handler is attached only while the main database is
										// registered, so old-style schema upgrades apply to the
										// main database and not to export files that are
										// registered later.
										EGFwkSQLServerCE.OnOldStyleSchemaUpgrade += DoOldStyleSchemaUpgrade;
										// The database path comes from the "r" option, which
										// defaults to the configured name or to
										// DEFAULT_DATABASE_NAME. Relative paths are resolved
										// against the current directory.
										EGDatabase.MainDB = EGFwkSQLServerCE.RegisterDBManager(EGDatabase.MAIN_DB_ID, "MAIN", Path.GetFullPath(EGFwk.GetCommandLineParam("r").Value), true, EGPMU.BackupLocation, EGDatabase.DBTables, true, new ECSecurityManager()).CreateConnection();
										EGFwkSQLServerCE.OnOldStyleSchemaUpgrade -= DoOldStyleSchemaUpgrade;
										EGDatabase.SecurityDB = EGDatabase.MainDB;
									}
									finally
									{
										// The splash screen is removed even when opening the
										// database fails, so that error dialogs are not hidden
										// behind it.
										EGFwk.RemoveSplash();
									}

									// Log on the user
									bool lLogonResult;
									if (EGFwk.GetCommandLineParam("u").IsSpecified)
									{
										lLogonResult = EGFwk.SecurityManager.Logon(EGFwk.GetCommandLineParam("u").Value, EGFwk.GetCommandLineParam("p").Value);
									}
									else
									{
										lLogonResult = EGFwk.SecurityManager.Logon(pUseUserName: false,
																																							 pSelectUserName: true,
																																							 pStoreUserName: true,
																																							 pObscurePassword: true,
																																							 pMaxAttempts: MAX_LOGON_ATTEMPTS);
									}
									if (lLogonResult)
									{
										// The idle timer starts only after a successful logon, so
										// nobody is asked to log on again before they have logged
										// on once.
										FTimer.Enabled = true;
										// Start the PMU main form
										Application.Run(new ECStartup());
									}
								}
								finally
								{
									// Shutdown runs after the message loop ends, and also after a
									// failed logon or a failed open.
									EGFwk.Shutdown();
								}
							}
							catch (EXSchemaDowngrade)
							{
								EGFwk.ShowError(ELPMUStartup.DatabaseTooNewError);
							}
							catch (EXException e)
							{
								EGFwk.ShowError(e.Message);
							}
							catch (Exception e)
							{
								EGFwk.HandleException(e);
							}
						}
					}
					finally
					{
						// The mutex is released in finally, so a new instance can start even after
						// an exception.
						lMutex.ReleaseMutex();
					}
				}
				else
				{
					EGFwk.ShowError(ELPMUStartup.PMUAlreadyRunning);
				}
			}
		}

		/// <summary>
		/// do old style schema upgrade
		/// </summary>
		/// <param name="pSender"></param>
		/// <param name="pDB"></param>
		private static void DoOldStyleSchemaUpgrade(object pSender, IEDBConnection pDB)
		{
			EGPMU.DoOldStyleSchemaUpgrade(pDB);
		}

		/// <summary>
		/// Handle PMUManager on register export database
		/// </summary>
		/// <param name="pFileName">Filename to register</param>
		private void PMUManager_OnRegisterExportDatabase(string pFileName)
		{
			EGFwkSQLServerCE.RegisterDBManager(200, "Export File", pFileName, true, EGPMU.BackupLocation, EGDatabase.DBTables, true, null);
		}

		/// <summary>
		/// Handlers the application idle event.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private static void Application_Idle(object sender, EventArgs e)
		{
			// Only the first idle event records the start time, so later idle events do not push
			// the timeout back. Something else has to reset the value to 0 when the user is
			// active.
			if (EGPMU.EnteredIdleTicks == 0)
			{
				EGPMU.EnteredIdleTicks = Environment.TickCount;
			}
		}

		/// <summary>
		/// Handle the Application threaded exceptions
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			EGFwk.HandleException(e.Exception);
		}

		/// <summary>
		/// Handles the OnFormClosed event.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">Empty event arguments.</param>
		private void OnFormClosed(object sender, EventArgs e)
		{
			// Closing the single shown form ends the message loop that Application.Run started in
			// Main.
			ExitThread();
		}

		/// <summary>
		/// Detect application idle and logout user.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Timer_Tick(object sender, EventArgs e)
		{
			// Environment.TickCount wraps around, but the int subtraction still gives the elapsed
			// milliseconds as long as the gap is under about 24.8 days. An IdleTimeOut of 0 or
			// less turns the idle logout off, and an EnteredIdleTicks of 0 means no idle period is
			// being tracked.
			if ((EGPMU.IdleTimeOut > 0) && (EGPMU.EnteredIdleTicks != 0) && (Environment.TickCount - EGPMU.EnteredIdleTicks) > (EGPMU.IdleTimeOut * 1000))
			{
				// The timer is stopped first so further ticks cannot start another logon prompt
				// while this one is still open.
				FTimer.Enabled = false;
				// The loop never lets the user leave the prompt without logging on, so the session
				// stays locked until a logon succeeds.
				do
				{				
				} while (!EGFwk.SecurityManager.Logon(true, 0));
				FTimer.Enabled = true;
				// Resetting to 0 lets the next Application.Idle event record a fresh starting
				// point for the idle period.
				EGPMU.EnteredIdleTicks = 0;
			}
		}
	}
}
