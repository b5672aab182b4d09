/*
 * Passive import rate-label group with four rates. It gives the base the passive label and
 * reference item types and the import Wh label template, and registers a set for the gas-mirror
 * variant.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

using EnumCollection = System.Collections.Generic.IEnumerable<System.Enum>;

namespace TELLERA.PMU
{
    internal class ECGroupPassiveRateLabelsImportAM110RGMPP : ECGroupRateLabelsSSWGBase
    {
        public ECGroupPassiveRateLabelsImportAM110RGMPP(IEDBConnection pDB, IEPage pPage) :
            base(pDB, pPage)
        {
            Sets.Add(new ECSetPassiveRateLabelsImportAM110RGasMirror(this));
        }

        #region ECGroupRateLabelsSSWGBase implementation

        /// <summary>
        /// The number of rates this group reports to the base.
        /// </summary>
        protected override int MaxRates
        {
            get
            {
                return 4;
            }
        }

        protected override string DefaultLabelTemplate
        {
            get
            {
                return ELTariff.ImportWhRateNameTemplate;
            }
        }

        protected override ENPMUItemType LabelItemType
        {
            get
            {
                return ENPMUItemType.PassiveTariffRateLabel;
            }
        }

        protected override ENPMUItemType ReferenceItemType
        {
            get
            {
                return ENPMUItemType.PassiveTariffRateLabelReference;
            }
        }

        /// <summary>
        /// The energy type number this group reports publicly; it is fixed at 1.
        /// </summary>
        public override int EnergyType
        {
            get
            {
                return 1;
            }
        }

        #endregion
    }
}
