/*
 * Builds a tariff page whose groups are the passive (deferred) variants, chosen from a list of
 * requested group types. InitGroups creates one passive group for each recognised type, stores it
 * in an inherited member and appends it to Groups. PopulateEditor later hands the tariff
 * information group to the editor. InitGroups must therefore run before PopulateEditor for that
 * group to be available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using libCosemClientDotNet;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract, so concrete pages supply the remaining members. This class only overrides group
    /// setup, editor population and list position.
    /// </summary>
    public abstract class ECDeferredTariffSSWGPageBase : ECTariffSSWGPageBase
    {
        #region Constructors

        protected ECDeferredTariffSSWGPageBase(IEDBConnection pDB, IEPagePlugIn pPlugIn) 
            : base(pDB, pPlugIn) { }

        #endregion

        #region Base class overrides

        /// <summary>
        /// Runs the base population first. It then requires Editor to be an
        /// ECTariffSSWGPassiveReadEditor, since the cast result is used without a check. It passes
        /// FTariffInformation, which is whatever InitGroups left there and may be unset if that
        /// group type was not requested.
        /// </summary>
        protected override void PopulateEditor()
        {
            base.PopulateEditor();

            (Editor as ECTariffSSWGPassiveReadEditor).PopulateTariffInformation(FTariffInformation);
        }

        /// <summary>
        /// Does not call base.InitGroups. Each type is tested independently with Contains, so
        /// duplicates in pGroupTypes add a group only once, and unknown types are ignored. Groups
        /// are appended in this fixed order, not the list's order. For example, {ptgCurrencySSWG,
        /// ptgActivityCalendarSSWG} adds the calendar first, then the currency. Members for
        /// unrequested types are not assigned here.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.ptgActivityCalendarSSWG))
            {
                FActivityCalendar = new ECGroupPassiveActivityCalendarSSWG(DB, this);
                Groups.Add(FActivityCalendar);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgBlockTariffConfigurationSSWG))
            {
                FBlockTariffConfiguration = new ECGroupPassiveBlockTariffConfigurationSSWG(DB, this);
                Groups.Add(FBlockTariffConfiguration);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgBlockTariffConfigurationAM110RGMPP))
            {
                FBlockTariffConfigurationAm110RGasMirrorBase = new ECGroupPassiveBlockTariffConfigurationAM110RGMPP(DB, this);
                Groups.Add(FBlockTariffConfigurationAm110RGasMirrorBase);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgBlockThresholdsSSWG))
            {
                FBlockThresholds = new ECGroupPassiveBlockThresholdsSSWG(DB, this);
                Groups.Add(FBlockThresholds);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgPriceMatrixImportTOUSSWG))
            {
                FPriceImportTOU = new ECGroupPassivePriceMatrixImportSSWG(DB, this);
                Groups.Add(FPriceImportTOU);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgPriceMatrixImportBlockSSWG))
            {
                FPriceImportBlock = new ECGroupPassivePriceMatrixImportBlockSSWG(DB, this);
                Groups.Add(FPriceImportBlock);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgPriceMatrixExportSSWG))
            {
                FPriceExport = new ECGroupPassivePriceMatrixExportSSWG(DB, this);
                Groups.Add(FPriceExport);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgCurrencySSWG))
            {
                FCurrency = new ECGroupPassiveCurrencySSWG(DB, this);
                Groups.Add(FCurrency);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgStandingChargeSSWG))
            {
                FStandingCharge = new ECGroupPassiveStandingChargeSSWG(DB, this);
                Groups.Add(FStandingCharge);
            }
            // This member is the one PopulateEditor passes to the editor.
            if (pGroupTypes.Contains(ENPMUGroupType.ptgTariffInformationSSWG))
            {
                FTariffInformation = new ECGroupPassiveTariffInformationSSWG(DB, this);
                Groups.Add(FTariffInformation);
            }            
            if (pGroupTypes.Contains(ENPMUGroupType.ptgRateLabelsImportSSWG))
            {
                FRateLabelsImport = new ECGroupPassiveRateLabelsImportSSWG(DB, this);
                Groups.Add(FRateLabelsImport);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgRateLabelsExportSSWG))
            {
                FRateLabelsExport = new ECGroupPassiveRateLabelsExportSSWG(DB, this);
                Groups.Add(FRateLabelsExport);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgBlockThresholdsAM110R))
            {
                FBlockThresholdsAM110R = new EcGroupPassiveBlockThresholdsAM110RPP(DB, this);
                Groups.Add(FBlockThresholdsAM110R);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ptgRateLabelsAM110RGMPP))
            {
                FRateLabelsImportAM110RGMPP = new ECGroupPassiveRateLabelsImportAM110RGMPP(DB, this);
                Groups.Add(FRateLabelsImportAM110RGMPP);
            }
        }

        /// <summary>
        /// Returns a fixed value for this page type, overriding the base position.
        /// </summary>
        public override int ListPosition
        {
            get { return 11000; }
        }

        #endregion
    }
}
