/*
 * Presents the billing lockout for AMI meters. Here a separate mode byte chooses between a minutes
 * lockout, end of hour and end of day, and the minutes byte only counts in the minutes mode. The
 * set adds the group's type item to the minutes item the base already registered, so it carries
 * both bytes. The BillingLockoutType getter combines the two bytes into one choice, the setter
 * writes both, and the selection list offers all four choices.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetBillingLockoutAMI : ECSetBillingLockoutBase
    {
        /// <summary>
        /// Mode byte values held in the group's BillingLockoutType item; Disabled has no mode of
        /// its own and is written as mode 0 with minutes 0.
        /// </summary>
        private const byte MODE_MINUTES = 0;
        private const byte MODE_END_OF_HOUR = 1;
        private const byte MODE_END_OF_DAY = 2;

        public ECSetBillingLockoutAMI(ECGroupBillingLockout pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.BillingLockoutAMI;
        }

        protected override void InitialiseDataItems()
        {
            // The base adds the minutes item first, so this set's items run minutes, then type.
            base.InitialiseDataItems();
            DataItems.Add(Group.BillingLockoutType);
        }

        public override ENBillingLockoutType BillingLockoutType
        {
            get
            {
                // Mode 0 with minutes 0 is Disabled and mode 0 with, say, 15 minutes is Minutes.
                // Mode 1 is EndOfHour and mode 2 is EndOfDay.
                if (Group.BillingLockoutType.Value == MODE_MINUTES)
                {
                    if (Group.BillingLockoutMinutes.Value == MINUTES_DISABLED)
                    {
                        return ENBillingLockoutType.Disabled;
                    }
                    else
                    {
                        return ENBillingLockoutType.Minutes;
                    }
                }
                else if (Group.BillingLockoutType.Value == MODE_END_OF_HOUR)
                {
                    return ENBillingLockoutType.EndOfHour;
                }
                else if (Group.BillingLockoutType.Value == MODE_END_OF_DAY)
                {
                    return ENBillingLockoutType.EndOfDay;
                }
                // Any other mode byte, such as 3, reads as Disabled.
                return ENBillingLockoutType.Disabled;
            }
            set
            {
                switch (value)
                {
                    case ENBillingLockoutType.Disabled:
                        // Disabled is written as mode 0 with minutes 0, the same pair the getter
                        // maps back to Disabled.
                        Group.BillingLockoutType.Value = MODE_MINUTES;
                        Group.BillingLockoutMinutes.Value = MINUTES_DISABLED;
                        break;

                    case ENBillingLockoutType.Minutes:
                        Group.BillingLockoutType.Value = MODE_MINUTES;
                        // A minutes count already set is kept. Only 0 is replaced by DEF_MINUTES
                        // (10), since mode 0 with 0 minutes would read back as Disabled.
                        if (Group.BillingLockoutMinutes.Value == MINUTES_DISABLED)
                        {
                            Group.BillingLockoutMinutes.Value = DEF_MINUTES;
                        }
                        break;

                    case ENBillingLockoutType.EndOfHour:
                        // End of hour and end of day clear the minutes byte to 0, so a later
                        // switch to Minutes starts from DEF_MINUTES.
                        Group.BillingLockoutType.Value = MODE_END_OF_HOUR;
                        Group.BillingLockoutMinutes.Value = MINUTES_DISABLED;
                        break;

                    case ENBillingLockoutType.EndOfDay:
                        Group.BillingLockoutType.Value = MODE_END_OF_DAY;
                        Group.BillingLockoutMinutes.Value = MINUTES_DISABLED;
                        break;

                    // Unrecognised values leave both bytes unchanged.
                    default:
                        break;
                }
            }
        }

        public override List<IESelection<ENBillingLockoutType>> BillingLockoutTypeSelections
        {
            get
            {
                return new List<IESelection<ENBillingLockoutType>>()
                {
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.Disabled), ENBillingLockoutType.Disabled),
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.Minutes), ENBillingLockoutType.Minutes),
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.EndOfHour), ENBillingLockoutType.EndOfHour),
                    EGFwk.Factory.NewSelection<ENBillingLockoutType>(BillingResetLockoutToString(ENBillingLockoutType.EndOfDay), ENBillingLockoutType.EndOfDay)
                };
            }
        }
    }
}
