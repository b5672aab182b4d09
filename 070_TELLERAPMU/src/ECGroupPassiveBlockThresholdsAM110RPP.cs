/*
 * Passive block thresholds group with a single TOU set of thresholds and an added OBIS code item.
 * Beyond the base checks, DoValidate refuses a page set to the TOU block operating mode when the
 * thresholds do not resolve to that mode.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EcGroupPassiveBlockThresholdsAM110RPP : ECGroupBlockThresholdsSSWGBase
    {
        /// <summary>
        /// The default OBIS value is twelve zero characters.
        /// </summary>
        private const string DEF_OBIS_CODE = "000000000000";

        public EcGroupPassiveBlockThresholdsAM110RPP(IEDBConnection pDB, IEPage pPage) : 
            base(pDB, pPage)
        {
            Sets.Add(new ECSetPassiveBlockThresholdsAM110RPP(this));
        }


        protected override void DoValidate()
        {
            base.DoValidate();

            // Only pages deriving from ECTariffSSWGPageBase expose the operating modes, so other
            // pages skip the extra check.
            ECTariffSSWGPageBase page = Page as ECTariffSSWGPageBase;
            if( page == null )
            {
                return;
            }
            
            // The check is skipped while reading and when the group is not included, so loading
            // data never raises this validation error.
            if (IsIncluded && !IsInReading)
            {
                if ((page.TariffOperatingMode == ENTariffOperatingMode.TOUBlock) && (page.GetTariffOperatingModeFromThresholds() != ENTariffOperatingMode.TOUBlock))
                {
                    throw EGFwk.Factory.NewValidationException(ELTariff.InvalidBlockTariffThresholds);
                }
            }
        }

        /// <summary>
        /// Limits the base to a single TOU threshold set.
        /// </summary>
        protected override int MAX_TOU_NUMBER
        {
            get
            {
                return 1;
            }
        }

        #region Private Fields

        private IEPMUItem<string> FOBISCode;

        #endregion Private Fields

        #region ECPMUGroup Implementation

        protected override void InitialiseDataItems()
        {
            // The base items are created first, and the OBIS code item is appended after them.
            base.InitialiseDataItems();

            FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.PassiveBlockObisCode, 11, DEF_OBIS_CODE);
            DataItems.Add(FOBISCode);
        }

        #endregion //ECPMUGroup Implementation

        #region Public Properties

        protected override ENPMUItemType ThresholdItemType
        {
            get { return ENPMUItemType.PassiveBlockThresholdValue; }
        }

        public IEPMUItem<string> OBISCodeItem
        {
            get { return FOBISCode; }
        }
        #endregion //Public Properties
    }
}
