/*
 * Each class here binds a meter configuration group to a PMU set or a stored group: it names its
 * set type, registers the group's data items in a fixed order, and fills a report section when the
 * user has view rights. The menu-mode set keeps a sorted list of display IDs in a fixed block of
 * 512 item slots, adding a per-tariff-mode list of built-in IDs. The monthly billing set gives
 * rate and block limits for each quantity and a default selection. The rate-label set and group
 * build one label per rate, filtered by page and energy type. The block price base turns (rate,
 * block) pairs into a flat price index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Design;

namespace TELLERA.PMU
{
  /// <summary>
  /// Keeps the display restriction IDs in Group.Items slots. Slots in use hold a sorted run of IDs,
  /// and each unused slot after them is cleared.
  /// </summary>
  public class ECSetMenuMode : ECPMUSet<ECGroupMenuMode>
  {
    private const int MAX_ITEMS = 512;

    /// <summary>
    /// The built-in IDs for TOU mode. Every other operating mode uses the block list below. The
    /// setter adds them and the getter removes them, so callers only ever see their own IDs.
    /// </summary>
    private readonly List<UInt32> FRestrictedIDsForTOU = new List<UInt32>()
    {
      0x01050000,
      0x01060000,
      0x01070000,
      0x010F0000,
      0x01100000,
      0x02020000,
      0x03020000
    };

    private readonly List<UInt32> FRestrictedIDsForBlock = new List<UInt32>()
    {
      0x01030000,
      0x010EFF00,
      0x010FFF00,
      0x02010000,
      0x0300FF00
    };

    public ECSetMenuMode(ECGroupMenuMode pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Walks the tree depth first and adds one row per element, with its description in the column
    /// that matches its depth. An element whose ID is in the list is skipped together with all of
    /// its sub-items.
    /// </summary>
    private void AddToReport(IEReportTable pTable, List<UInt32> pRestrictedItemIDs, IEDisplayElement pElement, int pColumn)
    {
      if (!pRestrictedItemIDs.Contains(pElement.ID))
      {
        IEReportRow i = pTable.AddRow();
        i[pColumn].Value = pElement.Description;
        foreach (IEDisplayElement j in pElement.SubItems)
        {
          AddToReport(pTable, pRestrictedItemIDs, j, pColumn + 1);
        }
      }
    }

    /// <summary>
    /// Returns the number of tree levels. A list of childless elements gives 1 and an empty list
    /// gives 0. Example: one category holding one childless group gives Max(Max(2,1),0) = 2, so two
    /// columns.
    /// </summary>
    private int GetLevelCount(IEnumerable<IEDisplayElement> pElements, int pLevel = 0)
    {
      // Appending pLevel keeps Max from ever seeing an empty sequence, which would throw.
      return Enumerable.Concat(Enumerable.Select(pElements, delegate(IEDisplayElement pItem) { return GetLevelCount(pItem.SubItems, pLevel + 1); }), new int[] { pLevel }).Max();
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.MenuMode;
    }

    protected override void InitialiseDataItems()
    {
      // The order is the OBIS code first, then exactly MaxItems ID items. Group.Items must have at
      // least 512 entries.
      DataItems.Add(Group.OBISCode);
      for (int i = 0; i < MaxItems; i++)
      {
        DataItems.Add(Group.Items[i].IdItem);
      }
    }

    /// <summary>
    /// Adds a "Menu Mode" section in every case. Its content is access denied, a no-selection text,
    /// or a table of the display tree with listed IDs left out.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection i0 = EGScheme.Factory.NewReportSection(ELTariff.MenuMode);
      pReport.AddSubItem(i0);
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
      {
        // This is the getter list, so the tariff-mode built-in IDs are not in it and are never
        // hidden by it.
        List<UInt32> j = RestrictedItemIDs;
        List<IEDisplayElement> k = GetDisplayElements(false);
        // The table is built only if at least one top-level element is not in the list.
        if (k.Any(delegate(IEDisplayElement pItem) { return !j.Contains(pItem.ID); }))
        {
          IEReportTable l = EGScheme.Factory.NewReportTable(true, true);
          int m = GetLevelCount(k);
          for (int n = 0; n < m; n++)
          {
            // Column 0 is Category and column 1 is Group. Column n from 2 up is Level formatted
            // with n-1, so a depth of 4 gives Category, Group, Level 1, Level 2.
            l.AddColumn(n == 0 ? ELTariff.Category : n == 1 ? ELTariff.Group : string.Format(ELTariff.Level, n - 1), ENReportTextJustification.Left);
          }
          foreach (IEDisplayElement k0 in k)
          {
            AddToReport(l, j, k0, 0);
          }
          i0.AddSubItem(l);
        }
        else
        {
          i0.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
        }
      }
      else
      {
        i0.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
      }
    }

    protected int MaxItems
    {
      get
      {
        return MAX_ITEMS;
      }
    }

    /// <summary>
    /// Returns the same list as GetDisplayElements(false).
    /// </summary>
    public List<IEDisplayElement> DisplayElements
    {
      get
      {
        return EGTariff.GetAS300PPPCreditModeDisplayElements(Group.Page.TariffOperatingMode, false);
      }
    }

    public List<IEDisplayElement> GetDisplayElements(bool is808Release = false)
    {
      if (is808Release)
        return EGTariff.GetAS300PPPCreditModeDisplayElements808Release(Group.Page.TariffOperatingMode, false);
      else
        return EGTariff.GetAS300PPPCreditModeDisplayElements(Group.Page.TariffOperatingMode, false);
    }

    /// <summary>
    /// Getter: returns the IDs from filled slots, in slot order, leaving out the built-in IDs for
    /// the current mode.
    /// </summary>
    public List<UInt32> RestrictedItemIDs
    {
      get
      {
        List<UInt32> i = Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ? FRestrictedIDsForTOU : FRestrictedIDsForBlock;
        return Group.Items.Where(delegate(IESelectedRestrictionItem item) { return item.IdItem.HasValue && !i.Contains(item.IdItem.Value); }).Select(delegate(IESelectedRestrictionItem item) { return item.IdItem.Value; }).ToList();
      }
      // Setter: changes the caller's list by adding the built-in IDs, then sorts it and writes it
      // from slot 0. Duplicates are not removed. Example: three IDs in TOU mode become 10 values,
      // which fill slots 0–9 and clear slots 10–511.
      set
      {
        value.AddRange(Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ? FRestrictedIDsForTOU : FRestrictedIDsForBlock);
        // The count check runs before any slot is written, so on failure the items stay as they
        // were, though the passed list has already grown.
        if (value.Count > MaxItems)
        {
          throw EGFwk.Factory.NewValidationException(string.Format(ELTariff.TooManyDisplayRestrictions, MaxItems));
        }
        value.Sort();
        int i = 0;
        foreach (UInt32 j in value)
        {
          Group.Items[i++].IdItem.Value = j;
        }
        while (i < MaxItems)
        {
          Group.Items[i++].IdItem.LoadFromObject(null);
        }
      }
    }
  }

  /// <summary>
  /// Monthly billing capture configuration. It gives per-quantity rate and block limits to the
  /// shared billing base and a default selection.
  /// </summary>
  public class ECSetMonthlyBillingConfiguration : ECSetBillingConfigurationBase
  {
    private const Byte MAX_TOU_CAPTURE_OBJECTS = 91;
    private const Byte MAX_BLOCK_CAPTURE_OBJECTS = 37;

    public ECSetMonthlyBillingConfiguration(ECGroupMonthlyBillingConfiguration pGroup)
      : base(pGroup)
    {
    }

    protected override int GetMaxBlocksForQuantity(ENBillingConfigQuantity pQuantity)
    {
      // Blocks are allowed only for ImportActive in TOUBlock mode, with 4 of them. Every other
      // combination gives 0.
      return pQuantity != ENBillingConfigQuantity.ImportActive || Group.Page.TariffOperatingMode != ENTariffOperatingMode.TOUBlock ? 0 : 4;
    }

    protected override int GetMaxRatesForQuantity(ENBillingConfigQuantity pQuantity)
    {
      switch (pQuantity)
      {
        case ENBillingConfigQuantity.ImportActive:
          // ImportActive allows 48 rates in TOU mode and 8 in every other mode.
          return Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ? 48 : 8;
        case ENBillingConfigQuantity.ExportActive:
          return 8;
        case ENBillingConfigQuantity.ImportReactive:
        case ENBillingConfigQuantity.ExportReactive:
        case ENBillingConfigQuantity.ImportApparent:
        case ENBillingConfigQuantity.ExportApparent:
          return 4;
        case ENBillingConfigQuantity.ImportActiveDemand:
          return 2;
        default:
          return 0;
      }
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.MonthlyBillingConfiguration;
    }

    /// <summary>
    /// Reads the Summary helpers, changes them per quantity, then assigns the list back through the
    /// Summary setter. Quantities not named in the switch keep their values.
    /// </summary>
    public void SetToSSWGDefaults()
    {
      List<ECBillingConfigHelper> i = Summary;
      foreach (ECBillingConfigHelper j in i)
      {
        switch (j.Quantity)
        {
          case ENBillingConfigQuantity.ImportActive:
            j.IsTotalSelected = true;
            j.Rates = j.MaxRates;
            j.Blocks = j.MaxBlocks;
            break;
          case ENBillingConfigQuantity.ExportActive:
            j.IsTotalSelected = true;
            // Capped at 4 even though MaxRates for ExportActive is 8.
            j.Rates = Math.Min(j.MaxRates, 4);
            break;
          case ENBillingConfigQuantity.ImportReactive:
            j.IsTotalSelected = true;
            j.Rates = 0;
            break;
          case ENBillingConfigQuantity.ExportReactive:
            j.IsTotalSelected = true;
            j.Rates = 0;
            break;
          case ENBillingConfigQuantity.ImportApparent:
            j.IsTotalSelected = false;
            j.Rates = 0;
            break;
          case ENBillingConfigQuantity.ExportApparent:
            j.IsTotalSelected = false;
            j.Rates = 0;
            break;
          case ENBillingConfigQuantity.ImportActiveDemand:
            // Demand import turns off the total but takes every allowed rate, which is 2.
            j.IsTotalSelected = false;
            j.Rates = j.MaxRates;
            break;
          case ENBillingConfigQuantity.ExportActiveDemand:
            j.IsTotalSelected = true;
            j.Rates = 0;
            break;
          case ENBillingConfigQuantity.ImportReactiveDemand:
            j.IsTotalSelected = true;
            j.Rates = 0;
            break;
          case ENBillingConfigQuantity.ExportReactiveDemand:
            j.IsTotalSelected = true;
            j.Rates = 0;
            break;
        }
      }
      Summary = i;
    }

    protected override int MaxTOUCaptureObjects
    {
      get
      {
        return MAX_TOU_CAPTURE_OBJECTS;
      }
    }

    protected override int MaxBlockCaptureObjects
    {
      get
      {
        return MAX_BLOCK_CAPTURE_OBJECTS;
      }
    }

    /// <summary>
    /// A new array is built on each access. It lists the ten quantities in this order.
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

    protected override String ReportSection
    {
      get
      {
        return ELTariff.MonthlyBillingConfigurationSection;
      }
    }
  }

  /// <summary>
  /// The passive SSWG activity calendar differs from its base only in its set type.
  /// </summary>
  internal class ECSetPassiveActivityCalendarAS300PSSWG : ECSetActivityCalendarAS300PSSWGBase
  {
    internal ECSetPassiveActivityCalendarAS300PSSWG(ECGroupPassiveActivityCalendarSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassiveActivityCalendarAS300PSSWG;
    }
  }

  internal class ECSetPassiveBlockTariffConfigurationSSWG : ECSetBlockTariffConfigurationSSWGBase
  {
    public ECSetPassiveBlockTariffConfigurationSSWG(ECGroupPassiveBlockTariffConfigurationSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassiveBlockTariffConfigurationSSWG;
    }
  }

  /// <summary>
  /// Passive block thresholds allow up to 8 TOU rates and 4 blocks. HasCombined is true while
  /// ShowCombined is false, so the combined entry exists but is not shown.
  /// </summary>
  internal class ECSetPassiveBlockThresholdsSSWG : ECSetBlockThresholdsSSWGBase<ECGroupPassiveBlockThresholdsSSWG>
  {
    private const int MAX_TOU_NUMBER = 8;
    private const int MAX_BLOCK_NUMBER = 4;

    public ECSetPassiveBlockThresholdsSSWG(ECGroupPassiveBlockThresholdsSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassiveBlockTariffThresholdsSSWG;
    }

    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();
      // The OBIS code item goes after all the base items.
      DataItems.Add(Group.OBISCodeItem);
    }

    public override bool HasCombined
    {
      get
      {
        return true;
      }
    }

    public override int MaxBlockNumber
    {
      get
      {
        return MAX_BLOCK_NUMBER;
      }
    }

    public override int MaxTOUNumber
    {
      get
      {
        return MAX_TOU_NUMBER;
      }
    }

    public override bool ShowCombined
    {
      get
      {
        return false;
      }
    }
  }

  /// <summary>
  /// Passive currency value, read under the Tariff security item.
  /// </summary>
  internal class ECSetPassiveCurrencySSWG : ECSetDoubleLongUnsignedValueBase
  {
    public ECSetPassiveCurrencySSWG(ECGroupDoubleLongUnsignedValueBase pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.CurrencyPassive;
    }

    protected override ENSecurityItem SecurityItem
    {
      get
      {
        return ENSecurityItem.Tariff;
      }
    }

    protected override String SectionName
    {
      get
      {
        return ELTariff.CurrencySection;
      }
    }
  }

  /// <summary>
  /// Passive export prices: 8 prices, all of them visible.
  /// </summary>
  internal class ECSetPassivePriceMatrixExportSSWG : ECSetEnergyPricesSSWGBase
  {
    private const int MAX_PRICES = 8;
    private const int MAX_VISIBLE_PRICES = 8;

    public ECSetPassivePriceMatrixExportSSWG(ECGroupPassivePriceMatrixExportSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassivePriceMatrixExport;
    }

    public override int MaxPrices
    {
      get
      {
        return MAX_PRICES;
      }
    }

    public override int MaxVisiblePrices
    {
      get
      {
        return MAX_VISIBLE_PRICES;
      }
    }
  }

  /// <summary>
  /// Passive block import prices: 9 rates by 4 blocks. The base MaxVisiblePrices gives 36 of the 64
  /// price slots.
  /// </summary>
  internal class ECSetPassivePriceMatrixImportBlockSSWG : ECSetEnergyPricesBlockSSWGBase
  {
    private const int MAX_RATES = 9;
    private const int MAX_BLOCKS = 4;
    private const int MAX_PRICES = 64;

    public ECSetPassivePriceMatrixImportBlockSSWG(ECGroupPassivePriceMatrixImportBlockSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassivePriceMatrixImportBlock;
    }

    /// <summary>
    /// The base would also show rate 9 as combined because HasCombined is true. This override hides
    /// it, so only rates below 9 show.
    /// </summary>
    public override bool ShowRate(int pRate)
    {
      return pRate < MaxRates;
    }

    public override bool HasCombined
    {
      get
      {
        return true;
      }
    }

    public override int MaxPrices
    {
      get
      {
        return MAX_PRICES;
      }
    }

    public override int MaxRates
    {
      get
      {
        return MAX_RATES;
      }
    }

    public override int MaxBlocks
    {
      get
      {
        return MAX_BLOCKS;
      }
    }
  }

  /// <summary>
  /// Passive TOU import prices: 64 price slots, of which the first 48 are visible.
  /// </summary>
  internal class ECSetPassivePriceMatrixImportAS300PSSWG : ECSetEnergyPricesSSWGBase
  {
    private const int MAX_PRICES = 64;
    private const int MAX_VISIBLE_PRICES = 48;

    public ECSetPassivePriceMatrixImportAS300PSSWG(ECGroupPassivePriceMatrixImportSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassivePriceMatrixImportTOUSSWG;
    }

    public override int MaxPrices
    {
      get
      {
        return MAX_PRICES;
      }
    }

    public override int MaxVisiblePrices
    {
      get
      {
        return MAX_VISIBLE_PRICES;
      }
    }
  }

  /// <summary>
  /// Passive export rate labels: 8 rates in both TOU and block modes, and labels of up to 12
  /// characters.
  /// </summary>
  internal class ECSetPassiveRateLabelsExportSSWG : ECSetRateLabelsSSWGBase
  {
    public ECSetPassiveRateLabelsExportSSWG(ECGroupRateLabelsSSWGBase pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassiveTariffRateLabelsExportWh;
    }

    protected override ENCommodityType CommodityType
    {
      get
      {
        return ENCommodityType.Electricity;
      }
    }

    protected override String EnergyTypeDescription
    {
      get
      {
        return ELTariff.ExportWhLabel;
      }
    }

    protected override int MaxBlockRates
    {
      get
      {
        return 8;
      }
    }

    protected override int MaxTOUOnlyRates
    {
      get
      {
        return 8;
      }
    }

    public override int MaxLabelLength
    {
      get
      {
        return 12;
      }
    }
  }

  /// <summary>
  /// Passive import rate labels: 48 rates in TOU mode and 8 in other modes.
  /// </summary>
  internal class ECSetPassiveRateLabelsImportAS300PSSWG : ECSetRateLabelsSSWGBase
  {
    public ECSetPassiveRateLabelsImportAS300PSSWG(ECGroupRateLabelsSSWGBase pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassiveTariffRateLabelsImportWh;
    }

    protected override ENCommodityType CommodityType
    {
      get
      {
        return ENCommodityType.Electricity;
      }
    }

    protected override String EnergyTypeDescription
    {
      get
      {
        return ELTariff.ImportWhLabel;
      }
    }

    protected override int MaxBlockRates
    {
      get
      {
        return 8;
      }
    }

    protected override int MaxTOUOnlyRates
    {
      get
      {
        return 48;
      }
    }

    public override int MaxLabelLength
    {
      get
      {
        return 12;
      }
    }
  }

  /// <summary>
  /// Passive standing charge value, read under the Tariff security item.
  /// </summary>
  internal class ECSetPassiveStandingChargeSSWG : ECSetDoubleLongUnsignedValueBase
  {
    public ECSetPassiveStandingChargeSSWG(ECGroupDoubleLongUnsignedValueBase pGroup)
      : base(pGroup)
    {
    }
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.StandingChargePassive;
    }

    protected override String FormattedValue
    {
      get
      {
        // Adds the per-day unit text after the value as formatted by the base.
        return base.FormattedValue + " " + ELTariff.PoundsPerDay;
      }
    }

    protected override ENSecurityItem SecurityItem
    {
      get
      {
        return ENSecurityItem.Tariff;
      }
    }

    protected override String SectionName
    {
      get
      {
        return ELTariff.StandingChargeSection;
      }
    }
  }

  /// <summary>
  /// Passive tariff information that also carries the export-side activation items and change
  /// flags.
  /// </summary>
  public class ECSetPassiveTariffInformationAS300PSSWG : ECSetPassiveTariffInformationAS300PBase
  {
    internal ECSetPassiveTariffInformationAS300PSSWG(ECGroupPassiveTariffInformationSSWG pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.PassiveTariffInformationAS300PSSWG;
    }

    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();
      DataItems.Add(Group.PriceImportActivationItem);
      DataItems.Add(Group.PriceExportActivationItem);
      DataItems.Add(Group.StandingChargeActivationItem);
    }

    protected override void PopulateReportTable(IEReportSettingsTable pTable)
    {
      base.PopulateReportTable(pTable);
      // Adds the export tariff name row after all the base rows.
      pTable.AddRow(ELTariff.TariffNameExport, TariffLabelExport);
    }

    /// <summary>
    /// Clears the block and export change flags after the base reset.
    /// </summary>
    public override void Reset()
    {
      base.Reset();
      ChangeBlockConfig = false;
      ChangeBlockThresholds = false;
      ChangeExportPrice = false;
      ChangeExportRateLabels = false;
    }

    /// <summary>
    /// Stamps pDateTime on the export tariff information every time. Export price, block config and
    /// export rate labels get it only when their Change flag is set, and the disabled activation
    /// time otherwise, so set the flags before calling this.
    /// </summary>
    public override void SetActivationDate(IEDLMSDateTime pDateTime)
    {
      base.SetActivationDate(pDateTime);
      Group.TariffInfoExportActivationItem.Value.DLMSData = pDateTime.DLMSData;
      Group.PriceExportActivationItem.Value.DLMSData = ChangeExportPrice ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
      Group.BlockTariffConfigActivationItem.Value.DLMSData = ChangeBlockConfig ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
      Group.RateLabelsExportActivationItem.Value.DLMSData = ChangeExportRateLabels ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
    }

    /// <summary>
    /// Each Change setter below copies the value into the group's export flag, then passes it to
    /// the base.
    /// </summary>
    public override bool ChangeStandingCharge
    {
      get
      {
        return base.ChangeStandingCharge;
      }
      set
      {
        Group.ChangeExportStandingCharge.Value = value;
        base.ChangeStandingCharge = value;
      }
    }

    public override bool ChangeCalendar
    {
      get
      {
        return base.ChangeCalendar;
      }
      set
      {
        Group.ChangeExportCalendar.Value = value;
        base.ChangeCalendar = value;
      }
    }

    public override bool ChangeSpecialDays
    {
      get
      {
        return base.ChangeSpecialDays;
      }
      set
      {
        Group.ChangeExportSpecialDays.Value = value;
        base.ChangeSpecialDays = value;
      }
    }

    public override bool ChangeCurrency
    {
      get
      {
        return base.ChangeCurrency;
      }
      set
      {
        Group.ChangeExportCurrency.Value = value;
        base.ChangeCurrency = value;
      }
    }
  }

  internal class ECSetPeakDayProfileN1SetupActive : ECSetPeakDayProfileSetupBase
  {
    public ECSetPeakDayProfileN1SetupActive(ECGroupPeakDayProfileSetupBase pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.RalmevelPeakDayProfileN1SetupActive;
    }
  }

  internal class ECSetPeakDayProfileN2SetupActive : ECSetPeakDayProfileSetupBase
  {
    public ECSetPeakDayProfileN2SetupActive(ECGroupPeakDayProfileSetupBase pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.RalmevelPeakDayProfileN2SetupActive;
    }
  }

  internal class ECSetPeakDayProfileN3SetupActive : ECSetPeakDayProfileSetupBase
  {
    public ECSetPeakDayProfileN3SetupActive(ECGroupPeakDayProfileSetupBase pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.RalmevelPeakDayProfileN3SetupActive;
    }
  }

  /// <summary>
  /// Base for peak day profile setups. The data items are the day ID, then a start item and a
  /// script selector item for each switching point, in list order.
  /// </summary>
  public abstract class ECSetPeakDayProfileSetupBase : ECPMUSet<ECGroupPeakDayProfileSetupBase>
  {
    protected ECSetPeakDayProfileSetupBase(ECGroupPeakDayProfileSetupBase pGroup)
      : base(pGroup)
    {
    }

    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.DayProfile.DayIDItem);
      foreach (IESwitchingPoint i in Group.DayProfile.SwitchingPoints)
      {
        DataItems.Add(i.StartItem);
        DataItems.Add(i.ScriptSelectorItem);
      }
    }

    /// <summary>
    /// Adds nothing, so these sets produce no report section.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport)
    {
    }
  }

  /// <summary>
  /// Base for SSWG rate-label sets. Subclasses give the commodity, the energy label, the rate
  /// counts and the label length.
  /// </summary>
  public abstract class ECSetRateLabelsSSWGBase : ECPMUSet<ECGroupRateLabelsSSWGBase>
  {
    protected abstract ENCommodityType CommodityType
    {
      get;
    }

    protected abstract String EnergyTypeDescription
    {
      get;
    }

    protected abstract int MaxBlockRates
    {
      get;
    }

    protected abstract int MaxTOUOnlyRates
    {
      get;
    }

    public abstract int MaxLabelLength
    {
      get;
    }

    protected ECSetRateLabelsSSWGBase(ECGroupRateLabelsSSWGBase pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Registers a label item and a reference item for each of the MaxTOUOnlyRates labels.
    /// Group.RateLabels needs at least that many entries. Each reference is rebuilt from the
    /// commodity, the group energy type and the 1-based rate, so the third hex field for i = 2 is
    /// "03".
    /// </summary>
    protected override void InitialiseDataItems()
    {
      for (int i = 0; i < MaxTOUOnlyRates; i++)
      {
        DataItems.Add(Group.RateLabels[i].RateLabelItem);
        DataItems.Add(Group.RateLabels[i].RateReferenceItem);
        Group.RateLabels[i].RateReferenceItem.Value = EGFwk.HexToAscii(string.Format("{0:X2}00{1:X2}08{2:X2}FF", (int)CommodityType, Group.EnergyType, i + 1));
      }
    }

    /// <summary>
    /// TOU mode uses the TOU-only rate count. Every other mode uses the block rate count.
    /// </summary>
    public int GetRatesToDisplay(ENTariffOperatingMode pMode)
    {
      return pMode == ENTariffOperatingMode.TOU ? MaxTOUOnlyRates : MaxBlockRates;
    }

    /// <summary>
    /// The section title is the rate labels text plus the energy description. Each label in the
    /// group list becomes one row, numbered Index + 1, whatever the operating mode.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport)
    {
      String i = ELTariff.TariffRateLabelsText + " - " + EnergyTypeDescription;
      IEReportSection j = EGScheme.Factory.NewReportSection(i);
      pReport.AddSubItem(j);
      if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
      {
        IEReportSettingsTable k = EGScheme.Factory.NewReportSettingsTable(ELTariff.RateLabel, ELTariff.LabelText);
        j.AddSubItem(k);
        foreach (IERateLabelSSWG j0 in Group.RateLabels)
        {
          k.AddRow(String.Format("{0} {1}", ELTariff.RateLabel, j0.Index + 1), j0.RateLabel);
        }
      }
      else
      {
        j.AddSubItem(EGScheme.Factory.NewReportText(ELScheme.AccessDenied));
      }
    }

    /// <summary>
    /// A zero-based index into Group.RateLabels that reads or writes the label text.
    /// </summary>
    public String this[int pIndex]
    {
      get
      {
        return Group.RateLabels[pIndex].RateLabelItem.Value;
      }
      set
      {
        Group.RateLabels[pIndex].RateLabelItem.Value = value;
      }
    }
  }

  /// <summary>
  /// Stored group of rate labels for one page and one energy type. Rows are told apart by the
  /// EnergyType column.
  /// </summary>
  public abstract class ECGroupRateLabelsSSWGBase : ECPMUGroup
  {
    private IERateLabelSSWGList FRateLabels;

    protected abstract int MaxRates
    {
      get;
    }

    protected abstract ENPMUItemType LabelItemType
    {
      get;
    }

    protected abstract ENPMUItemType ReferenceItemType
    {
      get;
    }

    protected abstract String DefaultLabelTemplate
    {
      get;
    }

    public abstract int EnergyType
    {
      get;
    }

    protected ECGroupRateLabelsSSWGBase(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "RateLabelsSSWG", pPage)
    {
    }

    protected override void DoSubGet()
    {
      // Loads the labels for this page and this energy type only.
      FRateLabels.GetForPage(Page.ID, EnergyType);
    }

    protected override void InitFields()
    {
      base.InitFields();
      // The list is created here and registered as sub-data, so InitFields must run before
      // DoSubGet or InitialiseDataItems.
      FRateLabels = new ECRateLabelSSWGList(DB);
      RegisterSubData(FRateLabels);
    }

    /// <summary>
    /// Clears and rebuilds MaxRates labels with zero-based indexes, and registers both items of
    /// each label.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      FRateLabels.Clear();
      for (int i = 0; i < MaxRates; i++)
      {
        IERateLabelSSWG j = new ECRateLabelSSWG(DB, this, EnergyType, i, LabelItemType, ReferenceItemType, DefaultLabelTemplate);
        FRateLabels.Add(j);
        DataItems.Add(j.RateLabelItem);
        DataItems.Add(j.RateReferenceItem);
      }
    }

    /// <summary>
    /// EnergyType comes from the subclass and is not read back from the record.
    /// </summary>
    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      // Writes the fixed energy type so that GetForPage can find this row again.
      Mapping.SetValue(pRecord, "EnergyType", EnergyType);
    }

    public override void GetForPage(int pPageID)
    {
      // Filters on both page and energy type. Only the first match is loaded. With no match the
      // group is left as it is.
      List<IEDBResult> i = Mapping.GetDataWithFilter(DB, new String[] { "PageID", "EnergyType" }, new object[] { pPageID, EnergyType });
      if (i.Count > 0)
      {
        SetDBData(i[0], true);
      }
    }

    public IERateLabelSSWGList RateLabels
    {
      get
      {
        return FRateLabels;
      }
    }
  }

  /// <summary>
  /// Table definition for RateLabelsSSWG with one non-null integer EnergyType column. The names
  /// match the ones the group uses in its filter and its writes.
  /// </summary>
  public class EDGroupRateLabelsSSWG : EDGroupBase
  {
    internal const String TABLE_NAME = "RateLabelsSSWG";
    internal const String ENERGY_TYPE = "EnergyType";

    public EDGroupRateLabelsSSWG()
      : base(TABLE_NAME, 1, ENDBTableState.Created, EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE, ENDBDataType.dbdtInt, false, false))
    {
    }
  }

  /// <summary>
  /// Prices laid out as rates by blocks in one flat list. Rates and blocks are 1-based. When
  /// HasCombined is set, the last rate is the combined TOU rate.
  /// </summary>
  public abstract class ECSetEnergyPricesBlockSSWGBase : ECSetEnergyPricesSSWGBase
  {
    public abstract bool HasCombined
    {
      get;
    }

    public abstract int MaxRates
    {
      get;
    }

    public abstract int MaxBlocks
    {
      get;
    }

    protected ECSetEnergyPricesBlockSSWGBase(ECGroupEnergyPricesSSWGBase pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Column 0 holds the rate name and columns 1 to MaxBlocks hold blocks. There is one row per
    /// rate, and its cells are filled through the two-index indexer.
    /// </summary>
    protected override void PopulatePriceTable(IEReportTable pTable)
    {
      pTable.AddColumn(ELTariff.Rate);
      for (int block = 1; block <= MaxBlocks; block++)
      {
        pTable.AddColumn(ELTariff.Block + " " + block.ToString(), ENReportTextJustification.Right);
      }
      for (int rate = 1; rate <= MaxRates; rate++)
      {
        IEReportRow row = pTable.AddRow();
        row[0].Value = rate == MaxRates && HasCombined ? ELTariff.CombinedTOU : ELTariff.Rate + " " + rate.ToString();
        for (int block = 1; block <= MaxBlocks; block++)
        {
          row[block].Justification = ENReportTextJustification.Right;
          row[block].Value = this[rate, block].ToString(Format);
        }
      }
    }

    public override String GetRateName(int pRate)
    {
      // pRate is 1-based. The last rate is named as combined only when HasCombined is set.
      return pRate == MaxRates && HasCombined ? ELTariff.CombinedTOU : String.Format(ELTariff.RateDescription, pRate);
    }

    public virtual bool ShowRate(int pRate)
    {
      // Every rate below MaxRates is shown. The last one is shown only when HasCombined is set.
      return pRate < MaxRates || HasCombined;
    }

    public override int MaxVisiblePrices
    {
      get
      {
        // Every rate and block pair is visible, for example 9 × 4 = 36.
        return MaxRates * MaxBlocks;
      }
    }

    /// <summary>
    /// Maps 1-based (rate, block) to the flat index (rate−1)·MaxBlocks + block−1. With 4 blocks,
    /// rate 2 block 3 gives 6 and rate 9 block 4 gives 35.
    /// </summary>
    public double this[int pRate, int pBlock]
    {
      get
      {
        return this[(pRate - 1) * MaxBlocks + pBlock - 1];
      }
      set
      {
        this[(pRate - 1) * MaxBlocks + pBlock - 1] = value;
      }
    }
  }
}
