using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Page class representing the SSWG tariff
    /// </summary>
    public abstract class ECTariffSSWGPageBase : ECPage, IETariffSSWGPage
    {
        #region Field

        // SSWG activity calendar of this page.
        public ECGroupActivityCalendarSSWGBase FActivityCalendar;

        // These specific groups need to be registered, because other groups reference them.
        protected ECGroupBlockTariffConfigurationSSWGBase FBlockTariffConfiguration;
        protected ECGroupBlockTariffConfigurationAM110RGasMirrorBase FBlockTariffConfigurationAm110RGasMirrorBase;
        /// <summary>
        /// This group backs TariffOperatingMode and PaymentMode, so it must be set before either
        /// property is used or they throw.
        /// </summary>
        protected ECGroupTariffInformationSSWGBase FTariffInformation;
        /// <summary>
        /// The operating mode is worked out from this group and FBlockThresholdsAM110R, so both
        /// must hold the page's current thresholds before that check runs.
        /// </summary>
        protected ECGroupBlockThresholdsSSWGBase FBlockThresholds;
        protected ECGroupBlockThresholdsSSWGBase FBlockThresholdsActive;

        /// AM110R and XING gas match the implementation of Active tariff as which has no sellable product/no cost price      
        protected ECGroupBlockThresholdsSSWGBase FBlockThresholdsAM110R;

        protected ECGroupEnergyPricesSSWGBase FPriceExport;
        protected ECGroupEnergyPricesSSWGBase FPriceImportBlock;
        //** AM110R and XING gas match the implementation of Active tariff as which has no sellable product/no cost price
        protected ECGroupEnergyPricesSSWGBase FPriceImportBlockActiveAM110RGMPP;       //Block mode AM110R meter
        protected ECGroupEnergyPricesSSWGBase FPriceImportTOU;


        /// AM110R and XING gas match the implementation of Active tariff as which has no sellable product/no cost price      
        protected ECGroupEnergyPricesSSWGBase FPriceImportTOUAM110RGMPP;       //tou mode AM110R meter

        protected ECGroupDoubleLongUnsignedValueBase FCurrency;
        protected ECGroupDoubleLongUnsignedValueBase FStandingCharge;
        protected ECGroupRateLabelsSSWGBase FRateLabelsImport;
        protected ECGroupRateLabelsSSWGBase FRateLabelsExport;
        //*** AM110R and XING gas match the implementation of Active tariff which has no sellable product/no cost price
        protected ECGroupRateLabelsSSWGBase FRateLabelsImportAM110RGMPP;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for tariff SSWG.
        /// </summary>
        /// <param name="pDB">As passed to EcPage constructor.</param>
        /// <param name="pPlugIn">As passed to EcPage constructor.</param>
        protected ECTariffSSWGPageBase(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {

        }

        #endregion


        #region Methods 

        /// <summary>
        /// Perform additional page deletion, after deleting the object from the ECPage table.
        /// </summary>
        /// <param name="pPageID">Page ID of the page being deleted.</param>
        protected override void DoDeletePage(int pPageID)
        {
            // This page's Activity Calendar.
            DB.Delete("ActivityCalendarSSWG", "PageID=" + pPageID);
            // The calendar's child tables are keyed by PageID as well, so each one needs its own
            // delete.
            DB.Delete("SeasonProfiles", "PageID = " + pPageID);
            DB.Delete("WeekProfiles", "PageID = " + pPageID);
            DB.Delete("DayProfiles", "PageID = " + pPageID);
            DB.Delete("SwitchingPoints", "PageID = " + pPageID);
            DB.Delete("Scripts", "PageID = " + pPageID);
            DB.Delete("ScriptActions", "PageID = " + pPageID);
            DB.Delete("SpecialDays", "PageID = " + pPageID);

            // This page's part of tariff.
            DB.Delete("BlockTariffConfigurationSSWG", "PageID=" + pPageID);
            // The gas mirror block configuration is deleted for every page, whether or not the
            // page uses it.
            DB.Delete("BlockTariffConfigurationAM110RGasMirror", "PageID=" + pPageID);
            DB.Delete("TariffInformationSSWG", "PageID=" + pPageID);
            DB.Delete("BlockThresholdsSSWG", "PageID=" + pPageID);
            // Both the group table and its per-item table are keyed by PageID, so each pair is
            // cleared here to leave no items for a deleted page.
            DB.Delete("BlockThresholdSSWG", "PageID=" + pPageID);
            DB.Delete("EnergyPricesSSWG", "PageID=" + pPageID);
            DB.Delete("EnergyPriceSSWG", "PageID=" + pPageID);
            // Currency and standing charge are stored in their own tables, so they are deleted on
            // their own rather than with the tariff information.
            DB.Delete("Currency", "PageID=" + pPageID);
            DB.Delete("StandingCharge", "PageID=" + pPageID);
            DB.Delete("RateLabelsSSWG", "PageID=" + pPageID);
            DB.Delete("RateLabelSSWG", "PageID=" + pPageID);
        }

        /// <summary>
        /// Populate the editor corresponding to page (if any).
        /// </summary>
        protected override void PopulateEditor()
        {
            // Populate the Activity Calendar Tab.
            (Editor as ECTariffSSWGEditorBase).PopulateActivityCalendar(FActivityCalendar);
           
            (Editor as ECTariffSSWGEditorBase).PopulateBlockTariffConfiguration(FBlockTariffConfiguration);
            (Editor as ECTariffSSWGEditorBase).PopulateBlockTariffConfigurationAM110RGMPP(FBlockTariffConfigurationAm110RGasMirrorBase);

            (Editor as ECTariffSSWGEditorBase).PopulateBlockThresholds(FBlockThresholds);
            // Populate AM110 and Active
            (Editor as ECTariffSSWGEditorBase).PopulateBlockThresholdsAM110R(FBlockThresholdsAM110R);
            
            (Editor as ECTariffSSWGEditorBase).PopulatePriceMatrixExport(FPriceExport);
            (Editor as ECTariffSSWGEditorBase).PopulatePriceMatrixImportBlock(FPriceImportBlock);
            (Editor as ECTariffSSWGEditorBase).PopulatePriceMatrixImportBlock(FPriceImportBlockActiveAM110RGMPP);
            (Editor as ECTariffSSWGEditorBase).PopulatePriceMatrixImportTOU(FPriceImportTOU);
            (Editor as ECTariffSSWGEditorBase).PopulatePriceMatrixImportTOUAM110RGMPP(FPriceImportTOUAM110RGMPP);
            (Editor as ECTariffSSWGEditorBase).PopulateCurrency(FCurrency);
            (Editor as ECTariffSSWGEditorBase).PopulateStandingCharge(FStandingCharge);
            (Editor as ECTariffSSWGEditorBase).PopulateRateLabelsImport(FRateLabelsImport);
            (Editor as ECTariffSSWGEditorBase).PopulateRateLabelsImportAM110RGMPP(FRateLabelsImportAM110RGMPP);
            (Editor as ECTariffSSWGEditorBase).PopulateRateLabelsExport(FRateLabelsExport);
            
        }

        /// <summary>
        /// A method to return the corresponding tariff operating mode determined by the presence of thresholds in the page.
        /// If any threshold exists with a valid BlockIndex greater than a 0, it will determine the tariff operating mode to be TOU-Block,
        /// otherwise TOU-Only.
        /// </summary>
        /// <returns></returns>
        public ENTariffOperatingMode GetTariffOperatingModeFromThresholds()
        {
            /// AM110R and XING gas match the implementation of Active tariff as which has no sellable product/no cost price      
            if (FBlockThresholds != null && FBlockThresholds.BlockThresholds.Any(pItem => pItem.BlockIndex > 0 && pItem.ThresholdItem.Value > 0 && pItem.ThresholdItem.Value < UInt32.MaxValue)
                || FBlockThresholdsAM110R != null && FBlockThresholdsAM110R.BlockThresholds.Any(pItem => pItem.BlockIndex > 0 && pItem.ThresholdItem.Value > 0 && pItem.ThresholdItem.Value < UInt32.MaxValue))
            {
                // Either threshold group can switch the page to TOU-Block, but only through an
                // entry with BlockIndex above 0 and a value strictly between 0 and
                // UInt32.MaxValue. For example, BlockIndex 1 with a value of 500 gives TOUBlock,
                // while BlockIndex 1 with 0 or 4294967295 is skipped, and so is any entry at
                // BlockIndex 0.
                return ENTariffOperatingMode.TOUBlock;
            }

            // This is also the result when both threshold groups are null or have no entries, so
            // an unset page reads as TOU-Only.
            return ENTariffOperatingMode.TOUOnly;
        }

        public virtual string UpdateModeAssertion()
        {
            // The base page adds no assertion text, and derived pages may override this.
            return "";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Page category
        /// </summary>
        public override ENPageCategory Category
        {
            // Every SSWG tariff page falls into the scheme page category.
            get { return ENPageCategory.SchemePage; }
        }

        public ENTariffOperatingMode TariffOperatingMode
        {
            // This returns the stored mode and never looks at the thresholds;
            // GetTariffOperatingModeFromThresholds works the mode out from the thresholds instead.
            get { return FTariffInformation.TariffOperatingMode; }
            set { FTariffInformation.TariffOperatingMode = value; }
        }

        public List<IESelection<ENTariffOperatingMode>> TariffOperatingModeSelections
        {
            get
            {
                // A new list is built on every read, so a caller that changes it does not affect
                // later reads.
                return new List<IESelection<ENTariffOperatingMode>>()
                {
                    EGFwk.Factory.NewSelection(ELTariff.TOUOnlyMode,    ENTariffOperatingMode.TOUOnly),
                    EGFwk.Factory.NewSelection(ELTariff.TOUBlockMode,   ENTariffOperatingMode.TOUBlock)
                };
            }
        }

        public ENPaymentMode PaymentMode
        {
            get { return FTariffInformation.PaymentMode; }
            set { FTariffInformation.PaymentMode = value; }
        }

        public List<IESelection<ENPaymentMode>> PaymentModeSelections
        {
            get
            {
                // A new list is built on every read, just like the operating mode choices.
                return new List<IESelection<ENPaymentMode>>()
                {
                    EGFwk.Factory.NewSelection(ELTariff.CreditMode,     ENPaymentMode.Credit),
                    EGFwk.Factory.NewSelection(ELTariff.PrepaymentMode, ENPaymentMode.PrePayment)
                };
            }
        }

        #endregion
    }
}
