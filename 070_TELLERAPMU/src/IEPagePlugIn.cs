using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Each page plug-in is expected to supply one of these.
	/// </summary>
	public interface IEPagePlugIn
	{
		/// <summary>
		/// Creates a new IEPage of the plug-in's page type.
		/// This is required so that GetVar can create the right page type without
		/// linking to all possible pages directly, same applies for GetEditor.
		/// </summary>
		/// <param name="pDB">The db to pTest.</param>
		IEPage GetPage(IEDBConnection pDB);

		/// <summary>
		/// Registers all the objects being used by this page plug-in.
		/// </summary>
		void RegisterDBTables();

		/// <summary>
		/// Sets up a list of security items and attaches them to the group provided.
		/// </summary>
		/// <param name="pPlugIn">The new scheme plug-in, all page plug-ins can log into this via the singleton constructor.</param>
		void SetupSecurityItems(IESchemePlugIn pPlugIn);

		/// <summary>
		/// Upgrades an old-style schema based on a required version..
		/// </summary>
		/// <param name="pDB">The database connection to upgrade.</param>
		/// <param name="pVersionRequired">The required version.</param>
		void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired);

		/// <summary>
		/// Identifies the toolkit-wide unique name of the page type.
		/// </summary>
		ENPageType PageType { get; }

		/// <summary>
		/// These values vary page to page, what current version is thought to require.
		/// </summary>
		int RequiredOldStyleSchemaVersion { get; }

		/// <summary>
		/// The name of the page type to display.
		/// </summary>
		string Name { get; }
	}
}
