using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Parameter set representing the daily billing configuration
    /// </summary>
    public class ECSetDailyBillingConfiguration : ECSetBillingConfigurationBase
    {
        // Maximum capture objects
        private const Byte MAX_TOU_CAPTURE_OBJECTS = 91;
        /// <summary>
        /// These counts include the clock in slot 0, so 90 TOU slots and 36 block slots are left
        /// for the quantities.
        /// </summary>
        private const Byte MAX_BLOCK_CAPTURE_OBJECTS = 37;
        
        /// <summary>
        /// Construction
        /// </summary>
        public ECSetDailyBillingConfiguration(ECGroupDailyBillingConfiguration pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Gets the maximum number of blocks the given quantity can ever hold
        /// </summary>
        protected override Int32 GetMaxBlocksForQuantity(ENBillingConfigQuantity pQuantity)
        {
            // Daily only uses blocks on the import active energy, and its optional at that
            return pQuantity == ENBillingConfigQuantity.ImportActive && Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOUBlock ? 4 : 0;
        }

        /// <summary>
        /// Gets the maximum number of rates the given quantity can ever hold
        /// </summary>
        protected override Int32 GetMaxRatesForQuantity(ENBillingConfigQuantity pQuantity)
        {
            switch (pQuantity)
            {
                // Up to 8 rates or 48 blocks are used for import active
                case ENBillingConfigQuantity.ImportActive:
                    // The default operating mode allows 48, all other modes allow 8
                    return Group.Page.TariffOperatingMode != default(ENTariffOperatingMode) ? 8 : 48;

                // Up to 8 cumulative rates
                case ENBillingConfigQuantity.ExportActive:
                    return 8;

                // Up to 4 cumulative rates
                case ENBillingConfigQuantity.ImportReactive:
                case ENBillingConfigQuantity.ExportReactive:
                case ENBillingConfigQuantity.ImportApparent:
                case ENBillingConfigQuantity.ExportApparent:
                    return 4;          

                // Maximum demand arrays use maximum of 2 rates
                case ENBillingConfigQuantity.ImportActiveDemand:
                    // ImportActiveDemand is the only demand quantity given rates here. The other
                    // three return 0, so they can only be captured as a total.
                    return 2;

                // Shouldnt happen
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the type corresponding to the set
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DailyBillingConfiguration;
        }

        /// <summary>
        /// Sets the instance to its SSWG default state
        /// </summary>
        public void SetToSSWGDefaults()
        {
            // Get a summary of the meter
            List<ECBillingConfigHelper> summary = Summary;

            // The defaults go through Summary, so any quantity not changed here keeps the values
            // read back from the current capture objects. Combined selection and blocks are left
            // as they are except for import active.
            foreach (ECBillingConfigHelper helper in summary)
            {
                switch (helper.Quantity)
                {
                    // Import active requires total and all rates and blocks
                    case ENBillingConfigQuantity.ImportActive:
                        {
                            // Always enable total and rates, but only blocks for the block method
                            helper.IsTotalSelected = true;
                            // In the default mode import active sets a total plus 48 rates. That
                            // uses 49 of the 90 free TOU slots.
                            helper.Rates = helper.MaxRates; // All rates
                            helper.Blocks = helper.MaxBlocks; // Can only have the max blocks
                        }
                        break;

                    // Export active requires total and 4 rates
                    case ENBillingConfigQuantity.ExportActive:
                        {
                            helper.IsTotalSelected = true;
                            // Math.Min keeps the value within MaxRates in case the limit is ever
                            // below 4.
                            helper.Rates = Math.Min(4, helper.MaxRates); // 4 rates
                        }
                        break;

                    // Reactive import requires the total only (no rates for this meter)
                    case ENBillingConfigQuantity.ImportReactive:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = true;
                            helper.Rates = 0;
                        }
                        break;

                    // Reactive export requires the total only (no rates for this meter)
                    case ENBillingConfigQuantity.ExportReactive:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = true;
                            helper.Rates = 0;
                        }
                        break;

                    // Apparent energy is not required at all for the SSWG
                    case ENBillingConfigQuantity.ImportApparent:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = false;
                            helper.Rates = 0;
                        }
                        break;

                    // Apparent energy is not required at all for the SSWG
                    case ENBillingConfigQuantity.ExportApparent:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = false;
                            helper.Rates = 0;
                        }
                        break;

                    // Import active max demand requires rates and times (no total allowed)
                    case ENBillingConfigQuantity.ImportActiveDemand:
                        {
                            // Always enable rates
                            helper.IsTotalSelected = false;
                            // With 2 rates this uses 4 TOU slots, because each rate also needs its
                            // capture-time slot.
                            helper.Rates = helper.MaxRates; // All rates
                        }
                        break;

                    // Export active demand requires total only (only import active allows rates)
                    case ENBillingConfigQuantity.ExportActiveDemand:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = true;
                            helper.Rates = 0;
                        }
                        break;

                    // Import reacive demand requires total only (only import active allows rates)
                    case ENBillingConfigQuantity.ImportReactiveDemand:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = true;
                            helper.Rates = 0;
                        }
                        break;

                    // Export reacive demand requires total only (only import active allows rates)
                    case ENBillingConfigQuantity.ExportReactiveDemand:
                        {
                            // Hence rates are zero
                            helper.IsTotalSelected = true;
                            helper.Rates = 0;
                        }
                        break;
                }
            }

            // Set the newly updated summary
            Summary = summary;
        }

        /// <summary>
        /// Gets the maximum number of allowed TOU capture objects that can be set
        /// </summary>
        protected override Int32 MaxTOUCaptureObjects
        {
            get
            {
                return MAX_TOU_CAPTURE_OBJECTS;
            }
        }

        /// <summary>
        /// Gets the maximum number of allowed block capture objects that can be set
        /// </summary>
        protected override Int32 MaxBlockCaptureObjects
        {
            get
            {
                return MAX_BLOCK_CAPTURE_OBJECTS;
            }
        }

        /// <summary>
        /// Gets the valid quantities of this billing set
        /// </summary>
        protected override ENBillingConfigQuantity[] Quantities
        {
            get
            {
                return new ENBillingConfigQuantity[] 
                {
                    ENBillingConfigQuantity.ImportActive,
                    ENBillingConfigQuantity.ExportActive,
                    ENBillingConfigQuantity.ImportReactive,
                    ENBillingConfigQuantity.ExportReactive,
                    ENBillingConfigQuantity.ImportApparent,
                    ENBillingConfigQuantity.ExportApparent,
                    ENBillingConfigQuantity.ImportActiveDemand,
                    ENBillingConfigQuantity.ExportActiveDemand,
                    ENBillingConfigQuantity.ImportReactiveDemand,
                    ENBillingConfigQuantity.ExportReactiveDemand
                };
            }
        }

        /// <summary>
        /// Gets the report section for this set
        /// </summary>
        protected override string ReportSection
        {
            get
            {
                return ELTariff.DailyBillingConfigurationSection;
            }
        }
    }
}
