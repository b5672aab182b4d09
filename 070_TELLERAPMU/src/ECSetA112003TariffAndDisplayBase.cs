/*
 * Widens the display IDs accepted by ECSetA112002TariffAndDisplayBase with eight event IDs for
 * battery-life-exceeded warnings and invalid password attempts. Each override hands unlisted IDs
 * to the class below it, so the accepted set grows along the inheritance chain.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// a1120003 14.2.1
	public abstract class ECSetA112003TariffAndDisplayBase<ETGroup> : ECSetA112002TariffAndDisplayBase<ETGroup>
		where ETGroup : ECGroupA1120TariffAndDisplayBase
	{
		protected ECSetA112003TariffAndDisplayBase(ETGroup pGroup)
			: base(pGroup)
		{
		}
						
		public override bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID)
		{
            switch (pDisplayID)
			{
				// These eight IDs return true without consulting the base; anything else falls
				// through to the A112002 check, which in turn falls back to its own base.
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount:
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime:
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate:
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount:
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime:
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate:
				case ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount:
				case ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount:
					return true;
				default:						
					return base.IsDisplayIDValid(pDisplayID);
			}
		}
	}
}
