/*
 * Supplies a new live link editor form each time one is requested.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
	internal class ECPMULiveLinkPlugInFactory : IEPMULiveLinkPlugInFactory
	{
		public IUForm NewForm( IEPMUPlugIn pPlugIn )
		{
			return new UIPMULiveLinkPlugIn();
		}
	}
}
