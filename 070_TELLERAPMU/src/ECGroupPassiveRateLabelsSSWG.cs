/*
 * Defines two rate-label groups on the same base, one for export and one for import. Each
 * registers its own set. They differ only in the rate count (8 versus 48), the default label
 * template and the EnergyType number (2 versus 1). Both return the same PassiveTariffRateLabel and
 * reference item types, so those other values are what tell the two apart.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Export variant: one set, eight rates, with labels defaulting from the export template.
    /// </summary>
    internal class ECGroupPassiveRateLabelsExportSSWG : ECGroupRateLabelsSSWGBase
    {
        #region Constructor

        public ECGroupPassiveRateLabelsExportSSWG(IEDBConnection pDB, IEPage pPage) : base(pDB, pPage)
        {
            Sets.Add(new ECSetPassiveRateLabelsExportSSWG(this));
        }

        #endregion

        #region Overrides

        protected override int MaxRates
        {
            get { return 8; }
        }
        protected override string DefaultLabelTemplate
        {
            get { return ELTariff.ExportWhRateNameTemplate; }
        }
        protected override ENPMUItemType LabelItemType
        {
            get { return ENPMUItemType.PassiveTariffRateLabel; }
        }
        protected override ENPMUItemType ReferenceItemType
        {
            get { return ENPMUItemType.PassiveTariffRateLabelReference; }
        }
        public override int EnergyType
        {
            get { return 2; }
        }

        #endregion
    }

    /// <summary>
    /// Import variant: one set, 48 rates, with labels defaulting from the import template.
    /// </summary>
    internal class ECGroupPassiveRateLabelsImportSSWG : ECGroupRateLabelsSSWGBase
    {
        #region Constructor

        public ECGroupPassiveRateLabelsImportSSWG(IEDBConnection pDB, IEPage pPage) : base(pDB, pPage)
        {
            Sets.Add(new ECSetPassiveRateLabelsImportAS300PSSWG(this));
        }

        #endregion

        #region Overrides

        protected override int MaxRates
        {
            get { return 48; }
        }
        protected override string DefaultLabelTemplate
        {
            get { return ELTariff.ImportWhRateNameTemplate; }
        }
        protected override ENPMUItemType LabelItemType
        {
            get { return ENPMUItemType.PassiveTariffRateLabel; }
        }
        protected override ENPMUItemType ReferenceItemType
        {
            get { return ENPMUItemType.PassiveTariffRateLabelReference; }
        }
        public override int EnergyType
        {
            // The 1 here and the 2 in the export group are the same numbers the tariff information
            // group uses as instances for its import and export items.
            get { return 1; }
        }

        #endregion
    }
}
