using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU {

	/// <summary>
	/// Master interface for PMU plug-ins to implement so as to provide a common interface
	/// without requiring any direct references to risk cyclic dependencies, models wishing
	/// to interact with PMU-related objects should hold a reference to this plug-in and
	/// then access its plug-in list to find the plug-in they need.
	/// </summary>
	public interface IEPMUPlugIn {

		/// <summary>
		/// Event to be fired when the editor form is closed to allow the plug-in subforms to do housekeeping.
		/// </summary>
		event EventHandler OnEditorClosed;

		/// <summary>
		/// Grant/restrict security items as appropriate.
		/// </summary>
		void ApplySecurity();

		/// <summary>
		/// Gets the version and copyright info from the plug-in.
		/// </summary>
		/// <returns>List of arbitrary strings.</returns>
		List<string> GetAboutInfo();

		/// <summary>
		/// Imports any objects to the current context from their V2 representation.
		/// </summary>
		/// <param name="pDB">The current database connection.</param>
		/// <param name="pDocument">The complete document being imported from.</param>
		/// <param name="pCallback">The callback function to report progress.</param>
		/// <param name="pImportLocation">When importing local schemes this is the
		/// backup location, otherwise it is empty and should not be used.</param>
		void ImportFromV2(
			IEDBConnection pDB,
			XmlDocument pDocument,
			EPReportProgress pCallback,
			string pImportLocation);

		/// <summary>
		/// Assumes connection is open and set in the sub objects at this stage.
		/// Must be called before RegisterDBTables() and before any other object use.
		/// </summary>
		/// <param name="pMeter">The meter to read from.</param>
		/// <returns>True for success.</returns>
		bool InitialiseFromMeter(IEMeter pMeter);

		/// <summary>
		/// Determines whether an old-style schema upgrade is needed for this plug-in.
		/// </summary>
		/// <param name="pDB">The database to test.</param>
		/// <returns>True if an upgrade is required, false if not.</returns>
		bool IsOldStyleSchemaUpgradeRequired(IEDBConnection pDB);

		/// <summary>
		/// Runs the upgrade process on an old-style database schema to bring it
		/// up to the level required for this plug-in to function correctly.
		/// </summary>
		/// <param name="pDB">The database to upgrade.</param>
		void OldStyleSchemaUpgrade(IEDBConnection pDB);

		/// <summary>
		/// Registers any persistence tables.  Plug-ins of different levels,
		/// especially the lowest and the highest, are dependent on each other, the persistence framework
		/// will ensure that the ordering is correct here.
		/// </summary>
		void RegisterDBTables();

		/// <summary>
		/// Sets up a list of security items and attaches them to the group provided.
		/// </summary>
		/// <param name="pManager">The new security manager.</param>
		void SetupSecurityItems(IEPMUSecurityManager pManager);

		/// <summary>
		/// For V3.14 get V2 reading page plug-ins to up-grade their version 7 databases.
		/// Fields only ever appended to so no breaking changes to V2 AppDataSchemas.earliervs_to_version7.sql
		/// needed for V3.14, just additions to its version 7 releases.
		/// </summary>
		void Start();

		/// <summary>
		/// Indicates whether this plugin is compatible with a given meter type.
		/// </summary>
		/// <param name="pMeterType">The meter type to check.</param>
		/// <returns>True if compatible.</returns>
		bool IsCompatible(ENMeterType pMeterType);

		/// <summary>
		/// Obtains a reference to the editor for this plug-in.
		/// </summary>
		IUForm Editor { get; }

		/// <summary>
		/// Obtains the PMU framework version from the plug-in.
		/// This can bear no relationship to the plug-in's own version, and indeed helps
		/// protect the system from plug-ins which were built relative to a different framework version to the one loaded. 
		/// </summary>
		uint FrameworkVersion { get; }

		/// <summary>
		/// Gets the plug-in type.
		/// </summary>
		ENPlugInType PlugInType { get; }

		/// <summary>
		/// The types of plug-in which must be loaded before this one.
		/// </summary>
		ENPlugInType[] Prerequisites { get; }

		/// <summary>
		/// Gets the plug-in name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Plug-in data can simply be stored retrieved and reloaded from XML files.
		/// </summary>
		Dictionary<string, object> Parameters { get; }

		/// <summary>
		/// Indicates whether the plug-in should run on start up, and how.
		/// </summary>
		ENPMUPlugInStartupMode StartUpMode { get; }

		/// <summary>
		/// Enables assignment of a shortcut key to show the editor or other.
		/// </summary>
		Keys ShortcutKeys { get; }

		/// <summary>
		/// Indicates whether this plug-in is enabled.
		/// </summary>
		bool Enabled { get; }
	}
}
