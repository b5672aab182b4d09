/*
 * Starts the program: Main sets visual styles, a handler for UI-thread exceptions and an optional
 * UI culture, then works out the default database and backup paths, lets config values override
 * them, and parses the command line. If parsing succeeds, a splash is shown while Init registers
 * three SQLite stores (main, connection, security) and initializes the global manager. The user is
 * then logged on, automatically or through a prompt. Only after a successful logon does the
 * message loop run with an ECStartup context, which shows either the import form or the main form.
 * Shutdown runs once the splash has been shown, whatever happens after that.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// Keeps the message loop running until the one form opened by the constructor is closed.
	/// </summary>
	class ECStartup : ApplicationContext
	{
		/// <summary>
		/// These are relative paths that Main resolves against the current working directory, not
		/// the executable's folder.
		/// </summary>
		private const string DEFAULT_DATABASE_NAME = @".\Data\PMU.pmudb";
		private const string DEFAULT_SECURITY_DATABASE_NAME = @".\Data\PMU.pmusdb";
        private const string DEFAULT_CONNECTION_DATABASE_NAME = @".\Data\Connection.pmucdb";
        private const string DEFAULT_BACKUP_LOCATION = @".\Backups";


		private ECStartup()
		{
			// Only the presence of the "i" switch is checked; its value is never read.
			if (EGGlobal.Manager.GetStartupParam("i").IsSpecified == true)
			{
                IUImport import = EGPMU.Manager.StartImport();
                import.Closed += new EventHandler(OnFormClosed);
                import.Show();
			}
			else
			{
                IUMain main = EGPMU.Manager.StartPMU();
                main.Closed += new EventHandler(OnFormClosed);
                main.Show();
			}
		}

		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			ECLib.HandleException(e.Exception);
		}

		private static void Init(string pSecurityDBName)
		{
            // The "r" value holds either the command-line path or the default preset in
            // ParseParameters. For a bare file name the directory is empty, so no folder is
            // created and the file is placed in the current directory.
            string folder = System.IO.Path.GetDirectoryName(EGGlobal.Manager.GetStartupParam("r").Value);
            if (String.IsNullOrEmpty(folder) == false && System.IO.Directory.Exists(folder) == false)
            {
                System.IO.Directory.CreateDirectory(folder);
            }
            EGStorage.RegisterManager(new ECSQLiteDBManager("PMU", System.IO.Path.GetFullPath(EGGlobal.Manager.GetStartupParam("r").Value), false, EGPMU.Factory.NewDBUpgradeManager(), EGPMU.BackupLocation));

            // The store name must be set before registration, because the connection store below
            // is registered under this same name.
            ConnectionManager.EGConnection.StorageManager = "Connection";
            folder = System.IO.Path.GetDirectoryName(EGGlobal.Manager.GetStartupParam("c").Value);
            if (String.IsNullOrEmpty(folder) == false && System.IO.Directory.Exists(folder) == false)
            {
                System.IO.Directory.CreateDirectory(folder);
            }
            EGStorage.RegisterManager(new ECSQLiteDBManager(ConnectionManager.EGConnection.StorageManager, System.IO.Path.GetFullPath(EGGlobal.Manager.GetStartupParam("c").Value), false, ConnectionManager.EGConnection.Factory.NewDBUpgradeManager(), EGPMU.BackupLocation));
          
			// Unlike "r" and "c", the security path can only be changed through config, not the
			// command line. Its folder is checked without an empty test.
			folder = System.IO.Path.GetDirectoryName(pSecurityDBName);
			if (System.IO.Directory.Exists(folder) == false)
			{
				System.IO.Directory.CreateDirectory(folder);
			}
			EGStorage.RegisterManager(new ECSQLiteDBManager("Security", System.IO.Path.GetFullPath(pSecurityDBName), false, null, EGPMU.BackupLocation));
			// Must run after all three registrations, because the security manager refers to the
			// "Security" store registered just above.
			EGGlobal.Manager.Init("PMU", new ECSecurityManager("Security"), ENLoggingLevel.Warning);
		}

		private void OnFormClosed(object sender, EventArgs e)
		{
			// Ends Application.Run in Main, which then reaches Shutdown.
			this.ExitThread();
		}

		private static bool ParseParameters(string[] pArgs, string pDBName, string pConnectionDBName)
		{
			bool ok = true;

			try
			{
				EGGlobal.Manager.AddHelpStartupParam();
				EGGlobal.Manager.AddDebugModeStartupParam("d");
				EGGlobal.Manager.AddStartupParam("r", ELPMUStartup.DatabaseParamName, String.Format(ELPMUStartup.DatabaseParamHelp, pDBName), true, false);
                EGGlobal.Manager.AddStartupParam("c", ELPMUStartup.ConnectionDatabaseParamName, String.Format(ELPMUStartup.ConnectionDatabaseParamHelp, pConnectionDBName), true, false);
				EGGlobal.Manager.AddStartupParam("u", ELPMUStartup.UserNameParamName, ELPMUStartup.UserNameParamHelp, true, false);
				EGGlobal.Manager.AddStartupParam("p", ELPMUStartup.PasswordParamName, ELPMUStartup.PasswordParamHelp, true, false);
				EGGlobal.Manager.AddStartupParam("i", ELPMUStartup.ImportParamName, ELPMUStartup.ImportParamHelp, false, false);

				// Presetting the values means an option left off the command line keeps the config
				// or default path.
				EGGlobal.Manager.GetStartupParam("r").Value = pDBName;
                EGGlobal.Manager.GetStartupParam("c").Value = pConnectionDBName;

				// A false result makes Main return before any database is opened.
				ok = EGGlobal.Manager.ParseCommandLineParams(pArgs);
			}
			catch (EXStartupParamException e)
			{
				// Errors in the parameter definitions are shown to the user and reported as a
				// failed parse instead of being thrown further.
				ECLib.ShowError(e.Message);
				ok = false;
			}

			return ok;
		}

		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			//catch application thread exceptions so that we dont terminate the application
			Application.ThreadException +=
				new ThreadExceptionEventHandler(Application_ThreadException);

			string cultureStr = EGPMU.Manager.GetConfigValue("CULTURE", "");
			if (cultureStr != "")
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureStr);
			}

			//set the defaults so that config can override these values later
			EGPMU.DefaultDatabaseName = System.IO.Path.GetFullPath(DEFAULT_DATABASE_NAME);
			EGPMU.DefaultSecurityDatabaseName = System.IO.Path.GetFullPath(DEFAULT_SECURITY_DATABASE_NAME);
            EGPMU.DefaultConnectionDatabaseName = System.IO.Path.GetFullPath(DEFAULT_CONNECTION_DATABASE_NAME);
            EGPMU.DefaultBackupLocation = System.IO.Path.GetFullPath(DEFAULT_BACKUP_LOCATION);

			//let the config override the defaults
			string dbName = EGPMU.Manager.GetConfigValue("DatabaseName", EGPMU.DefaultDatabaseName);
			string securityDBName = EGPMU.Manager.GetConfigValue("SecurityDatabaseName", EGPMU.DefaultSecurityDatabaseName);
            string connectionDBName = EGPMU.Manager.GetConfigValue("ConnectionDatabaseName", EGPMU.DefaultConnectionDatabaseName);

			bool ok = ParseParameters(args, dbName, connectionDBName);
			if (ok == true)
			{
				try
				{
					try
					{
						// The finally removes the splash even if Init throws.
						UISplash.Display();
						try
						{
							Init(securityDBName);
						}
						finally
						{
							UISplash.Remove();
						}

						bool loginOk = false;

						if (EGGlobal.Manager.GetStartupParam("u").IsSpecified == true)
						{ //do an automatic login
							// Automatic logon uses the "u" and "p" option values; without "u" an
							// interactive logon is used instead.
							loginOk = EGSecurity.Manager.Logon(EGGlobal.Manager.GetStartupParam("u").Value, EGGlobal.Manager.GetStartupParam("p").Value);
						}
						else
						{
							loginOk = EGSecurity.Manager.Logon(false, true, true);
						}

						// If logon fails, no form is shown and the program ends after Shutdown.
						if (loginOk == true)
						{
							Application.Run(new ECStartup());
						}
					}
					finally
					{
						EGGlobal.Manager.Shutdown();
					}
                } catch (EXSchemaDowngrade)
                {
					// This handler comes before the general one, so a database newer than the
					// program gets its own message.
					ECLib.ShowError(ELPMUStartup.DatabaseTooNewError);
                }
                catch (EXException e)
                {
                    //catch all for anything we didn't catch
                    ECLib.ShowError(e.Message);
                }
			}
		}
	}
}
