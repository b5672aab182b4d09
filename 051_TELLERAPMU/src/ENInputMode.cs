/*
 * Defines an internal enum of five input modes, numbered 0 (Leave) to 4 (Pulse).
 */
namespace TELLERA 
{
	namespace PMU 
	{
		internal enum ENInputMode
		{
			Leave,
			NotUsed,
			EndOfBillingPeriod,
			EndOfDemandPeriod,
			Pulse
		}
    }

}
