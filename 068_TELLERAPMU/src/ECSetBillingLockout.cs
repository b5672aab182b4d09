/*
 * Presents the billing lockout as a type choice for meters whose setting is a single minutes byte,
 * with the type derived from that byte. A value of 0 stands for Disabled and 255 for end of day,
 * and any other value is a lockout length in minutes. Reading BillingLockoutType decodes the byte
 * and setting it rewrites the byte. The selection list offers the three types this encoding can
 * hold.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetBillingLockout : ECSetBillingLockoutBase
    {
        /// <summary>
        /// Sentinel minutes value meaning end of day, which leaves 1 to 254 as real minute counts.
        /// </summary>
        private const byte MINUTES_END_OF_DAY = 255;

        public ECSetBillingLockout(ECGroupBillingLockout pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.BillingLockout;
        }

        public override ENBillingLockoutType BillingLockoutType
        {
            get
            {
                // For example, minutes 0 gives Disabled, 255 gives EndOfDay and 30 gives Minutes.
                if (Group.BillingLockoutMinutes.Value == MINUTES_DISABLED)
                {
                    return ENBillingLockoutType.Disabled;
                }
                else if (Group.BillingLockoutMinutes.Value == MINUTES_END_OF_DAY)
                {
                    return ENBillingLockoutType.EndOfDay;
                }
                else
                {
                    return ENBillingLockoutType.Minutes;
                }
            }
            set
            {
                switch (value)
                {
                    case ENBillingLockoutType.Disabled:
                        Group.BillingLockoutMinutes.Value = MINUTES_DISABLED;
                        break;

                    // Minutes and any other value, EndOfHour included, land here. The byte is
                    // replaced by DEF_MINUTES (10) only when it currently decodes as Disabled or
                    // EndOfDay, so an existing count such as 30 is kept.
                    case ENBillingLockoutType.Minutes:
                    default:
                        if (BillingLockoutType != ENBillingLockoutType.Minutes)
                        {
                            Group.BillingLockoutMinutes.Value = DEF_MINUTES;
                        }
                        break;

                    case ENBillingLockoutType.EndOfDay:
                        Group.BillingLockoutMinutes.Value = MINUTES_END_OF_DAY;
                        break;

                }
            }
        }

        public override List<IESelection<ENBillingLockoutType>> BillingLockoutTypeSelections
        {
            get
            {
                // Lists Disabled, Minutes and EndOfDay with their display texts; EndOfHour is left
                // out since the getter never yields it.
                return new List<IESelection<ENBillingLockoutType>>()
                {
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.Disabled), ENBillingLockoutType.Disabled),
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.Minutes), ENBillingLockoutType.Minutes),
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.EndOfDay), ENBillingLockoutType.EndOfDay)
                };
            }
        }
    }
}
