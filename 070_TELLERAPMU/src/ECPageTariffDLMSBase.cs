/*
 * Defines a tariff configuration page that connects stored tariff groups to whichever tariff
 * editor the page is shown in, and clears the page's tariff rows when the page is deleted.
 * InitGroups creates up to three peak-day profile setup groups, depending on the group types
 * requested, and adds each one both to the inherited Groups list and to a private field.
 * PopulateEditor then checks the editor's runtime type and hands the matching set of groups to
 * that editor's Populate methods, usually tagged with a contract number from 1 to 3. Nothing in
 * this class assigns the protected group properties, so any property a derived class leaves unset
 * reaches the editor as null. DoDeletePage works separately, removing rows keyed by the page id
 * from eleven tables.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using TELLERA.PMU;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Abstract: a derived page supplies the concrete groups behind the protected properties, and
    /// this base decides which editor receives which of them.
    /// </summary>
    public abstract class ECPageTariffDLMSBase : ECPage
    {
        /// <summary>
        /// These fields stay null unless InitGroups saw the matching group type. The DLMS editor
        /// branch of PopulateEditor passes them whether or not they were created.
        /// </summary>
        private ECGroupPeakDayProfileN1SetupActive FPeakdayProfileN1SetupActive;
        private ECGroupPeakDayProfileN2SetupActive FPeakdayProfileN2SetupActive;
        private ECGroupPeakDayProfileN3SetupActive FPeakdayProfileN3SetupActive;

        /// <summary>
        /// The constructor only forwards the connection and plug-in. No groups exist until
        /// InitGroups runs.
        /// </summary>
        protected ECPageTariffDLMSBase(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Each filter is built by joining the integer id onto the column test, so page 42 gives
        /// "PageID = 42". The eleven tables are cleared one after another with the same filter.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            base.DB.Delete("DayProfiles", "PageID = " + pPageID);
            base.DB.Delete("PriceMatrix", "PageID = " + pPageID);
            base.DB.Delete("PriceMatrixSSWG", "PageID = " + pPageID);
            base.DB.Delete("RateLabels", "PageID = " + pPageID);
            base.DB.Delete("Scripts", "PageID = " + pPageID);
            base.DB.Delete("ScriptActions", "PageID = " + pPageID);
            base.DB.Delete("SeasonProfiles", "PageID = " + pPageID);
            base.DB.Delete("SpecialDays", "PageID = " + pPageID);
            base.DB.Delete("SwitchingPoints", "PageID = " + pPageID);
            base.DB.Delete("EnergyBlockThresholds", "PageID = " + pPageID);
            base.DB.Delete("WeekProfiles", "PageID = " + pPageID);
        }

        /// <summary>
        /// Each of the three types is checked on its own, so any subset can be created. Because
        /// Contains is used, a type listed twice still creates one group, and an empty list creates
        /// none. Each call builds new instances and adds them to Groups again.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // The group is passed this page as its owner, and the same instance goes into both the
            // private field and Groups, so the editor and the base page share one object.
            if (pGroupTypes.Contains(ENPMUGroupType.RalmevelPeakDayProfileN1SetupActive))
            {
                this.FPeakdayProfileN1SetupActive = new ECGroupPeakDayProfileN1SetupActive(base.DB, this);
                base.Groups.Add(this.FPeakdayProfileN1SetupActive);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.RalmevelPeakDayProfileN2SetupActive))
            {
                this.FPeakdayProfileN2SetupActive = new ECGroupPeakDayProfileN2SetupActive(base.DB, this);
                base.Groups.Add(this.FPeakdayProfileN2SetupActive);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.RalmevelPeakDayProfileN3SetupActive))
            {
                this.FPeakdayProfileN3SetupActive = new ECGroupPeakDayProfileN3SetupActive(base.DB, this);
                base.Groups.Add(this.FPeakdayProfileN3SetupActive);
            }
        }

        /// <summary>
        /// At most one branch runs: the runtime type checks are tried in order and joined by
        /// else-if. If the editor matches none of the four types, nothing is populated and no error
        /// is raised. If an editor class derived from more than one of these types, the earlier
        /// check would decide which branch runs.
        /// </summary>
        protected override void PopulateEditor()
        {
            // The AM110R branch fills contract 1 only and gives its activation date five further
            // activation-time groups. The DLMS branch adds the three peak-day fields and fills
            // calendars, special days and activation dates for contracts 1 to 3. The SSWG branch
            // adds block configuration and block threshold activation times. The related-pages
            // branch wraps some groups in arrays, passes null for the plain block-configuration
            // activation times, and adds current, future and countdown price values. In the last
            // three branches, demand thresholds exist only for contract 1; contracts 2 and 3
            // receive null.
            if (base.Editor is ECEditorTariffAM110RBase)
            {
                (base.Editor as ECEditorTariffAM110RBase).PopulateActivityCalendar(this.ActivityCalendarContract1, 1);
                (base.Editor as ECEditorTariffAM110RBase).PopulateActivationDate(this.DeferredSetupC1, 1, new ECGroupDeferredSetupBase[] { this.CurrencyActivationTime, this.StandingChargeActivationTime, this.PriceInformationActivationTimeImportWh, this.TariffLabelActivationTimeImportWh, this.TariffRateLabelsActivationTimeImportWh });
                (base.Editor as ECEditorTariffAM110RBase).PopulateSpecialDays(this.SpecialDaysContract1, 1);
                (base.Editor as ECEditorTariffAM110RBase).PopulateCurrency(this.Currency);
                (base.Editor as ECEditorTariffAM110RBase).PopulateStandingCharge(this.StandingCharge);
                (base.Editor as ECEditorTariffAM110RBase).PopulatePriceInformation(this.PriceInformationImportWh, 1);
                (base.Editor as ECEditorTariffAM110RBase).PopulateTariffLabel(this.TariffLabelImportWh);
                (base.Editor as ECEditorTariffAM110RBase).PopulateTariffRateLabels(this.TariffRateLabelsImportWh);
            }
            else if (base.Editor is ECEditorTariffDLMSBase)
            {
                (base.Editor as ECEditorTariffDLMSBase).PopulatePeakDayProfilesSetup(this.FPeakdayProfileN1SetupActive, this.FPeakdayProfileN2SetupActive, this.FPeakdayProfileN3SetupActive);
                (base.Editor as ECEditorTariffDLMSBase).PopulateActivityCalendar(this.ActivityCalendarContract1, 1);
                (base.Editor as ECEditorTariffDLMSBase).PopulateActivityCalendar(this.ActivityCalendarContract2, 2);
                (base.Editor as ECEditorTariffDLMSBase).PopulateActivityCalendar(this.ActivityCalendarContract3, 3);
                (base.Editor as ECEditorTariffDLMSBase).PopulateSpecialDays(this.SpecialDaysContract1, 1);
                (base.Editor as ECEditorTariffDLMSBase).PopulateSpecialDays(this.SpecialDaysContract2, 2);
                (base.Editor as ECEditorTariffDLMSBase).PopulateSpecialDays(this.SpecialDaysContract3, 3);
                (base.Editor as ECEditorTariffDLMSBase).PopulatePowerValues(this.DemandThresholdsContract1, 1);
                (base.Editor as ECEditorTariffDLMSBase).PopulatePowerValues(null, 2);
                (base.Editor as ECEditorTariffDLMSBase).PopulatePowerValues(null, 3);
                (base.Editor as ECEditorTariffDLMSBase).PopulateActivationDate(this.DeferredSetupC1, 1);
                (base.Editor as ECEditorTariffDLMSBase).PopulateActivationDate(this.DeferredSetupC2, 2);
                (base.Editor as ECEditorTariffDLMSBase).PopulateActivationDate(this.DeferredSetupC3, 3);
            }
            else if (base.Editor is ECEditorTariffSSWGBase)
            {
                (base.Editor as ECEditorTariffSSWGBase).PopulateActivityCalendar(this.ActivityCalendarContract1, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateTOUBlockConfigurationImportWh(this.BlockConfigurationImportWh, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateTOUBlockConfigurationExportWh(this.BlockConfigurationExportWh, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateActivityCalendar(this.ActivityCalendarContract2, 2);
                (base.Editor as ECEditorTariffSSWGBase).PopulateActivityCalendar(this.ActivityCalendarContract3, 3);
                (base.Editor as ECEditorTariffSSWGBase).PopulateSpecialDays(this.SpecialDaysContract1, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateSpecialDays(this.SpecialDaysContract2, 2);
                (base.Editor as ECEditorTariffSSWGBase).PopulateSpecialDays(this.SpecialDaysContract3, 3);
                (base.Editor as ECEditorTariffSSWGBase).PopulatePowerValues(this.DemandThresholdsContract1, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulatePowerValues(null, 2);
                (base.Editor as ECEditorTariffSSWGBase).PopulatePowerValues(null, 3);
                (base.Editor as ECEditorTariffSSWGBase).PopulateActivationDate(this.DeferredSetupC1, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateActivationDate(this.DeferredSetupC2, 2);
                (base.Editor as ECEditorTariffSSWGBase).PopulateActivationDate(this.DeferredSetupC3, 3);
                (base.Editor as ECEditorTariffSSWGBase).PopulateBlockConfigurationActivationTimeImportWh(this.BlockConfigurationActivationTimeImportWh, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateBlockConfigurationActivationTimeExportWh(this.BlockConfigurationActivationTimeExportWh, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateBlockThresholdsActivationTimeImportWh(this.BlockThresholdsActivationTimeImportWh, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateBlockThresholdsActivationTimeExportWh(this.BlockThresholdsActivationTimeExportWh, 1);
                (base.Editor as ECEditorTariffSSWGBase).PopulateBlockConfigurationImportWhSSWG(this.BlockConfigurationImportWhSSWG, 1);
            }
            else if (base.Editor is ECEditorTariffRelatedPagesBase)
            {
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateBlockConfigurationImportWh(this.BlockConfigurationImportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateBlockConfigurationExportWh(this.BlockConfigurationExportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateActivityCalendar(new ECPMUGroup[] { this.ActivityCalendarContract2 }, 2);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateActivityCalendar(new ECPMUGroup[] { this.ActivityCalendarContract3 }, 3);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePowerValues(this.DemandThresholdsContract1, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePowerValues(null, 2);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePowerValues(null, 3);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateActivationDate(this.DeferredSetupC1, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateActivationDate(this.DeferredSetupC2, 2);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateActivationDate(this.DeferredSetupC3, 3);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateTariffOperatingModeImportWh(this.TariffOperatingModeImportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateTariffOperatingModeExportWh(this.TariffOperatingModeExportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateBlockConfigurationActivationTimeImportWh(null, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateBlockConfigurationActivationTimeExportWh(null, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateBlockConfigurationActivationTimeImportWhSSWG(this.BlockConfigurationActivationTimeImportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePriceInformationImportWh(new ECPMUGroup[] { this.PriceInformationImportWh }, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePriceInformationExportWh(new ECPMUGroup[] { this.PriceInformationExportWh }, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePriceInformationImportWhSSWG(this.PriceInformationImportWhSSWG, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePriceInformationExportWhSSWG(this.PriceInformationExportWhSSWG, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateActivityCalendar(new ECPMUGroup[] { this.ActivityCalendarContract1, this.ActivityCalendarContract1SSWG02 }, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateSpecialDays(this.SpecialDaysContract1, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateSpecialDays(this.SpecialDaysContract2, 2);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateSpecialDays(this.SpecialDaysContract3, 3);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePriceInformationActivationTimeImportWh(this.PriceInformationActivationTimeImportWh, 1, new ECGroupDeferredSetupBase[] { this.TariffLabelActivationTimeImportWh });
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulatePriceInformationActivationTimeExportWh(this.PriceInformationActivationTimeExportWh, 1, new ECGroupDeferredSetupBase[] { this.TariffLabelActivationTimeExportWh });
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateTariffOperatingModeActivationTimes(this.TariffOperatingModeActivationTimeImportWh, this.TariffOperatingModeActivationTimeExportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateTariffOperatingModeActivationTimeExportWh(null, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateCurrency(this.Currency, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateStandingCharge(this.StandingCharge, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateCurrentPriceImportWh(this.CurrentImportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateCurrentPriceExportWh(this.CurrentExportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateFuturePriceImportWh(this.FutureImportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateFuturePriceExportWh(this.FutureExportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateTimeUntilPriceChangeImportWh(this.TimeUntilPriceChangeImportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateTimeUntilPriceChangeExportWh(this.TimeUntilPriceChangeExportWh, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateCurrencyActivationTime(this.CurrencyActivationTime, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateStandingChargeActivationTime(this.StandingChargeActivationTime, 1);
                (base.Editor as ECEditorTariffRelatedPagesBase).PopulateBlockConfigurationImportWhSSWG(this.BlockConfigurationImportWhSSWG, 1);
            }
        }

        /// <summary>
        /// A new dictionary is built on every read, so changing the returned instance does not
        /// affect later reads. Ralmevel is the only family with an entry. Its three types are the same
        /// ones InitGroups checks for, which is how those peak-day groups are created only for that
        /// family.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // Only the Ralmevel key is present. Reading any other family through the indexer
                // throws KeyNotFoundException, so callers that may pass other families need
                // TryGetValue or ContainsKey.
                Dictionary<ENMeterFamily, ENPMUGroupType[]> dictionary = new Dictionary<ENMeterFamily, ENPMUGroupType[]> {
                    { 
                        ENMeterFamily.Ralmevel, new ENPMUGroupType[] { ENPMUGroupType.RalmevelPeakDayProfileN1SetupActive, ENPMUGroupType.RalmevelPeakDayProfileN2SetupActive, ENPMUGroupType.RalmevelPeakDayProfileN3SetupActive }
                    }
                 };
                return dictionary;
            }
        }

        /// <summary>
        /// The first three editor branches pass this directly as contract 1. The related-pages
        /// branch instead passes it in an array together with ActivityCalendarContract1SSWG02.
        /// </summary>
        protected ECGroupActivityCalendarBase ActivityCalendarContract1 { get; set; }

        /// <summary>
        /// These three properties are separate from the private peak-day fields filled by
        /// InitGroups; PopulateEditor passes the fields, not these properties.
        /// </summary>
        protected ECGroupPeakDayProfileSetupBase PeakDayProfileSetup1Active { get; set; }

        protected ECGroupPeakDayProfileSetupBase PeakDayProfileSetup2Active { get; set; }

        protected ECGroupPeakDayProfileSetupBase PeakDayProfileSetup3Active { get; set; }

        protected ECGroupActivityCalendarBase ActivityCalendarContract2 { get; set; }

        protected ECGroupActivityCalendarBase ActivityCalendarContract3 { get; set; }

        /// <summary>
        /// Read only by the related-pages branch, as the second entry of the contract 1 calendar
        /// array.
        /// </summary>
        protected ECGroupActivityCalendarBase ActivityCalendarContract1SSWG02 { get; set; }

        /// <summary>
        /// This is passed as the contract 1 activation date in every branch. In the AM110R branch,
        /// the currency, standing charge, price, tariff label and rate label activation times are
        /// passed along with it.
        /// </summary>
        protected ECGroupDeferredSetupBase DeferredSetupC1 { get; set; }

        /// <summary>
        /// Passed as the contract 2 activation date by the DLMS, SSWG and related-pages branches.
        /// The AM110R branch does not use it.
        /// </summary>
        protected ECGroupDeferredSetupBase DeferredSetupC2 { get; set; }

        protected ECGroupDeferredSetupBase DeferredSetupC3 { get; set; }

        /// <summary>
        /// Every branch passes this as the contract 1 special days. Contracts 2 and 3 are skipped
        /// only by the AM110R branch.
        /// </summary>
        protected ECGroupSpecialDaysBase SpecialDaysContract1 { get; set; }

        protected ECGroupSpecialDaysBase SpecialDaysContract2 { get; set; }

        protected ECGroupSpecialDaysBase SpecialDaysContract3 { get; set; }

        /// <summary>
        /// This is the only demand threshold group. Wherever power values are populated, contracts
        /// 2 and 3 are given null in its place.
        /// </summary>
        protected ECGroupDemandThresholdsBase DemandThresholdsContract1 { get; set; }

        /// <summary>
        /// The SSWG branch sends this to its TOU block configuration method. The related-pages
        /// branch sends it to its plain block configuration method.
        /// </summary>
        protected ECGroupBlockConfigurationBase BlockConfigurationImportWh { get; set; }

        protected ECGroupBlockConfigurationBase BlockConfigurationExportWh { get; set; }

        protected ECGroupTariffLabelBase TariffLabelImportWh { get; set; }

        protected ECGroupTariffLabelBase TariffLabelExportWh { get; set; }

        protected ECGroupTariffRateLabelsBase TariffRateLabelsImportWh { get; set; }

        protected ECGroupTariffRateLabelsBase TariffRateLabelsExportWh { get; set; }

        /// <summary>
        /// Both operating mode groups are read only by the related-pages branch, each tagged as
        /// contract 1.
        /// </summary>
        protected ECGroupTariffOperatingModeBase TariffOperatingModeImportWh { get; set; }

        protected ECGroupTariffOperatingModeBase TariffOperatingModeExportWh { get; set; }

        /// <summary>
        /// The related-pages branch passes the import and export activation times together in one
        /// call. It then calls the separate export-only method with null.
        /// </summary>
        protected ECGroupDeferredSetupBase TariffOperatingModeActivationTimeImportWh { get; set; }

        protected ECGroupDeferredSetupBase TariffOperatingModeActivationTimeExportWh { get; set; }

        /// <summary>
        /// The SSWG branch passes this to its ImportWh method. The related-pages branch passes null
        /// to that method and sends this group to its ImportWhSSWG method instead.
        /// </summary>
        protected ECGroupDeferredSetupBase BlockConfigurationActivationTimeImportWh { get; set; }

        protected ECGroupDeferredSetupBase BlockConfigurationActivationTimeExportWh { get; set; }

        /// <summary>
        /// Both block threshold activation times are read only by the SSWG branch.
        /// </summary>
        protected ECGroupDeferredSetupBase BlockThresholdsActivationTimeImportWh { get; set; }

        protected ECGroupDeferredSetupBase BlockThresholdsActivationTimeExportWh { get; set; }

        /// <summary>
        /// AM110R passes this group on its own to PopulatePriceInformation. The related-pages
        /// branch wraps it in a one-element array.
        /// </summary>
        protected ECGroupPriceMatrixBase PriceInformationImportWh { get; set; }

        protected ECGroupPriceMatrixBase PriceInformationExportWh { get; set; }

        /// <summary>
        /// The SSWG price matrices are read only by the related-pages branch, and they are passed
        /// without array wrapping.
        /// </summary>
        protected ECGroupPriceMatrixSSWGBase PriceInformationImportWhSSWG { get; set; }

        protected ECGroupPriceMatrixSSWGBase PriceInformationExportWhSSWG { get; set; }

        /// <summary>
        /// In AM110R this is one of the extra groups given with DeferredSetupC1. In related-pages
        /// it is the main argument, paired with TariffLabelActivationTimeImportWh.
        /// </summary>
        protected ECGroupDeferredSetupBase PriceInformationActivationTimeImportWh { get; set; }

        protected ECGroupDeferredSetupBase PriceInformationActivationTimeExportWh { get; set; }

        /// <summary>
        /// Always passed as an extra group next to another activation time, never as the main
        /// argument.
        /// </summary>
        protected ECGroupDeferredSetupBase TariffLabelActivationTimeImportWh { get; set; }

        protected ECGroupDeferredSetupBase TariffLabelActivationTimeExportWh { get; set; }

        /// <summary>
        /// Read only in the AM110R branch, as part of the contract 1 activation date array.
        /// </summary>
        protected ECGroupDeferredSetupBase TariffRateLabelsActivationTimeImportWh { get; set; }

        protected ECGroupDeferredSetupBase TariffRateLabelsActivationTimeExportWh { get; set; }

        /// <summary>
        /// AM110R calls PopulateCurrency with no contract number. The related-pages branch passes
        /// contract 1.
        /// </summary>
        protected ECGroupDoubleLongUnsignedValueBase Currency { get; set; }

        protected ECGroupDoubleLongUnsignedValueBase StandingCharge { get; set; }

        /// <summary>
        /// The current, future and time-until-change values, for both import and export, are read
        /// only by the related-pages branch.
        /// </summary>
        protected ECGroupDoubleLongUnsignedValueBase CurrentImportWh { get; set; }

        protected ECGroupDoubleLongUnsignedValueBase CurrentExportWh { get; set; }

        protected ECGroupDoubleLongUnsignedValueBase FutureImportWh { get; set; }

        protected ECGroupDoubleLongUnsignedValueBase FutureExportWh { get; set; }

        protected ECGroupDoubleLongUnsignedValueBase TimeUntilPriceChangeImportWh { get; set; }

        protected ECGroupDoubleLongUnsignedValueBase TimeUntilPriceChangeExportWh { get; set; }

        /// <summary>
        /// AM110R includes this in the contract 1 activation array. The related-pages branch
        /// populates it through its own method.
        /// </summary>
        protected ECGroupDeferredSetupBase CurrencyActivationTime { get; set; }

        protected ECGroupDeferredSetupBase StandingChargeActivationTime { get; set; }

        /// <summary>
        /// This is the last group populated in both the SSWG and related-pages branches.
        /// </summary>
        protected ECGroupBlockConfigurationAS300PSSWG BlockConfigurationImportWhSSWG { get; set; }

        /// <summary>
        /// The category is fixed, regardless of which groups were created or which editor is used.
        /// </summary>
        public override ENPageCategory Category
        {
            get
            {
                return ENPageCategory.SchemePage;
            }
        }

        /// <summary>
        /// Every page of this type reports read-write mode. Nothing here depends on the meter
        /// family or the editor.
        /// </summary>
        public override ENPageMode PageMode
        {
            get
            {
                return ENPageMode.ReadWrite;
            }
        }
    }
}
