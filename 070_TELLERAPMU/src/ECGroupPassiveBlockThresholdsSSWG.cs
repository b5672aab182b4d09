/*
 * Passive block thresholds group. It adds an OBIS code item to the base class's threshold items,
 * uses 8 as MAX_TOU_NUMBER, and checks that the thresholds agree with the page's TOU block
 * operating mode.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECGroupPassiveBlockThresholdsSSWG : ECGroupBlockThresholdsSSWGBase
  {
    private IEPMUItem<string> FOBISCode;

    private const string DEF_OBIS_CODE = "000000000000";

    public ECGroupPassiveBlockThresholdsSSWG(IEDBConnection pDB, IEPage pPage)
      : base(pDB, pPage)
    {
      Sets.Add(new ECSetPassiveBlockThresholdsSSWG(this));
    }

    /// <summary>
    /// Base validation runs first. Extra checks run only when the page is an ECTariffSSWGPageBase
    /// in TOUBlock mode and no reading is in progress. An included group whose thresholds give
    /// another mode raises InvalidBlockTariffThresholds. An included activity calendar alongside
    /// this group not being included raises CheckBlockThresholds.
    /// </summary>
    protected override void DoValidate()
    {
      base.DoValidate();
      
      ECTariffSSWGPageBase LPage = Page as ECTariffSSWGPageBase;
      
      if (LPage == null)
        return;

      if (IsIncluded && !IsInReading &&
        (LPage.TariffOperatingMode == ENTariffOperatingMode.TOUBlock) &&
        (LPage.GetTariffOperatingModeFromThresholds() != ENTariffOperatingMode.TOUBlock))
        throw EGFwk.Factory.NewValidationException(ELTariff.InvalidBlockTariffThresholds);
      else if (!IsInReading && (LPage.TariffOperatingMode == ENTariffOperatingMode.TOUBlock) &&
        LPage.FActivityCalendar.IsIncluded && !IsIncluded)
        throw EGFwk.Factory.NewValidationException(ELTariff.CheckBlockThresholds);
    }

    protected override int MAX_TOU_NUMBER
    {
      get { return 8; }
    }

    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();
      
      // Added after the base items, with the passive thresholds' own item type, the extra argument
      // 11 and a 12-character default.
      FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.OBISCodeForThresholdMatrix, 
        11, DEF_OBIS_CODE);
      DataItems.Add(FOBISCode);
    }


    protected override ENPMUItemType ThresholdItemType
    {
      get { return ENPMUItemType.PassiveBlockThresholdValue; }
    }

    public IEPMUItem<string> OBISCodeItem
    {
      get { return FOBISCode; }
    }
  } //ECGroupPassiveBlockThresholdsSSWG
}
