/*
 * Shared base for the two billing lockout set views, both of which work on an
 * ECGroupBillingLockout. It registers the group's minutes item and exposes the minutes byte
 * directly. Each subclass supplies its own encoding of the lockout type and its own selection
 * list. PopulateReport and the text lookup are built on the subclass's BillingLockoutType, so a
 * report shows the type as that subclass decodes it.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECSetBillingLockoutBase : ECPMUSet<ECGroupBillingLockout>
    {
        /// <summary>
        /// In both encodings a minutes byte of 0 means no lockout count; DEF_MINUTES is the count a
        /// Minutes choice falls back to when none is set.
        /// </summary>
        protected const byte MINUTES_DISABLED = 0;
        protected const byte DEF_MINUTES = 10;

        protected ECSetBillingLockoutBase(ECGroupBillingLockout pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.BillingLockoutMinutes);
        }

        /// <summary>
        /// Adds a section with a lockout type row, plus a minutes row only when the decoded type is
        /// Minutes. Users without view rights for other meter UI options see an access-denied text
        /// instead.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.BillingLockoutSection);
            pReport.AddSubItem(lSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                lTable.AddRow(ELMeterUIOptions.BillingLockoutType, BillingResetLockoutToString(BillingLockoutType));

                // In the plain encoding, for example, minutes 30 gives a Minutes type row and a
                // minutes row of 30, while 255 gives only the end-of-day type row.
                if (BillingLockoutType == ENBillingLockoutType.Minutes)
                {
                    lTable.AddRow(ELMeterUIOptions.BillingLockoutMinutes, BillingLockoutMinutes.ToString());
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        /// <summary>
        /// Maps each of the four known lockout types to its display text; any other value gets the
        /// unknown text.
        /// </summary>
        protected string BillingResetLockoutToString(ENBillingLockoutType pValue)
        {
            switch (pValue)
            {
                case ENBillingLockoutType.Disabled:
                    return ELMeterUIOptions.BillingLockoutTypeDisabled;
                case ENBillingLockoutType.Minutes:
                    return ELMeterUIOptions.BillingLockoutTypeMinutes;
                case ENBillingLockoutType.EndOfDay:
                    return ELMeterUIOptions.BillingLockoutTypeDayEnd;
                case ENBillingLockoutType.EndOfHour:
                    return ELMeterUIOptions.BillingLockoutTypeHourEnd;
                default:
                    return ELMeterUIOptions.BillingLockoutTypeUnknown;
            }
        }

        public abstract ENBillingLockoutType BillingLockoutType { get; set; }

        public abstract List<IESelection<ENBillingLockoutType>> BillingLockoutTypeSelections { get; }

        /// <summary>
        /// Reads and writes the raw byte with no range check, so setting 0, or 255 in the plain
        /// encoding, also changes the decoded type.
        /// </summary>
        public byte BillingLockoutMinutes
        {
            get
            {
                return Group.BillingLockoutMinutes.Value;
            }

            set
            {
                Group.BillingLockoutMinutes.Value = value;
            }
        }
    }
}
