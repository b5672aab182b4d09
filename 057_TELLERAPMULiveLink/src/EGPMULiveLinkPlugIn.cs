/*
 * Holds process-wide live link state. PlugIn is the plug-in most recently started. The factory and
 * manager are each created on first access and then reused, and the manager is bound to the main
 * database.
 */
using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
	public static class EGPMULiveLinkPlugIn
	{
		private static IEPMULiveLinkPlugInFactory FFactory;
		private static IEPMULiveLinkPlugInManager FManager;
		private static IEPMUPlugIn FPlugIn;

		public static IEPMUPlugIn PlugIn
		{
			get => FPlugIn;
			set => FPlugIn = value;
		}

		public static IEPMULiveLinkPlugInFactory Factory
		{
			get { return FFactory ?? ( FFactory = new ECPMULiveLinkPlugInFactory() ); }
		}

		public static IEPMULiveLinkPlugInManager Manager
		{
			get { return FManager ?? ( FManager = new ECPMULiveLinkPlugInManager( EGDatabase.MainDB ) ); }
		}
	}
}
