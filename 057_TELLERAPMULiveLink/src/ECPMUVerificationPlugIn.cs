/*
 * Verification variant of the live link plug-in. The base class branches on this type.
 */
using SelteTra.CommsAppDotNet;
using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
	[ECPMUPlugIn]
	internal class ECPMUVerificationPlugIn : ECPMULiveLinkPlugIn
	{
	}
}
