using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Implements the UI for AS300P/S303 menu mode  items in the default UI.
  /// </summary>
  public class ECSetMenuModeEC : ECPMUSet<ECGroupMenuModeEC> {

    #region Private Fields

    /// <summary>
    /// Display IDs always restricted under TOU; the setter always appends them and the getter hides
    /// them.
    /// </summary>
    private readonly List<uint> FRestrictedIDsForTOU = new List<uint>() {
          (uint)ENDisplayElementUK.VolumeAndMonthlyProfilePrepayTOU,
          (uint)ENDisplayElementUK.RatesPrepayTOU,
          (uint)ENDisplayElementUK.DayTypeProfileTOU,
          (uint)ENDisplayElementUK.CurrentRegisterRatesTOU,
          (uint)ENDisplayElementUK.PreviousRegisterRatesTOU,
          (uint)ENDisplayElementUK.CurrentBillingPeriodDataPrepayTOU,
          (uint)ENDisplayElementUK.PreviousBillingPeriodDataPrepayTOU
    };

    /// <summary>
    /// Display IDs always restricted under block mode, handled the same way as the TOU list.
    /// </summary>
    private readonly List<uint> FRestrictedIDsForBlock = new List<uint>() { 
      (uint)ENDisplayElementUK.VolumeAndMonthlyProfilePrepayBlock,
      (uint)ENDisplayElementUK.CurrentRegisterRatesBlock,
      (uint)ENDisplayElementUK.PreviousRegisterRatesBlock,
      (uint)ENDisplayElementUK.CurrentBillingPeriodDataPrepayBlock,
          (uint)ENDisplayElementUK.PreviousBillingPeriodDataPrepayBlock
    };

    #endregion

    #region Private Methods

    /// <summary>
    ///   Recursively Adds entries to the passed report.
    /// </summary>
    /// <param name="pTable">The report table to add to.</param>
    /// <param name="pRestrictedItemIDs">Item IDs to exclude.</param>
    /// <param name="pElement">The element to add.</param>
    /// <param name="pColumn">The column to add at.</param>
    private void AddToReport(IEReportTable pTable, List<uint> pRestrictedItemIDs, IEDisplayElement pElement, int pColumn) {
      // A restricted element is skipped together with all its sub-items.
      if (!pRestrictedItemIDs.Contains(pElement.ID)) {
        // Each depth writes one column further right, so a child lands in the column after its
        // parent.
        pTable.AddRow()[pColumn].Value = pElement.Description;
        foreach (IEDisplayElement lSubItem in pElement.SubItems) {
          AddToReport(pTable, pRestrictedItemIDs, lSubItem, pColumn + 1);
        }
      }

    }

    private int GetLevelCount(IEnumerable<IEDisplayElement> pElements, int pLevel=0){
      // Deepest nesting level; an element with no sub-items counts as level 1, an empty list gives
      // 0.
      return pElements.Select(pItem => GetLevelCount(pItem.SubItems, pLevel + 1)).Concat(new[] { pLevel }).Max();
    }

    #endregion

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pGroup">The host group.</param>
    public ECSetMenuModeEC(ECGroupMenuModeEC pGroup) : base(pGroup) {
    }

    #endregion

    #region ECPMUSet Implementation

    /// <summary>
    ///   Returns the set Type.
    /// </summary>
    /// <returns></returns>
    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.MenuModeEC;
    }

    /// <summary>
    ///   Initialises the <See cref="IEPMUSet.DataItems"/> collection.
    /// </summary>
    protected override void InitialiseDataItems() {
      DataItems.Add(Group.OBISCode);
      // Assumes Group.Items holds at least MaxItems entries.
      for (int i = 0; i < MaxItems; i++) {
        DataItems.Add(Group.Items[i].IdItem);
      }
    }

    /// <summary>
    ///   Populates the passed report section with menu mode configuration.
    /// </summary>
    /// <param name="pReport">The section to add the report to.</param>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(ELTariff.MenuMode);
      pReport.AddSubItem(lSection);

      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions)) {
        List<uint> lRestrictedItemIDs = RestrictedItemIDs;
        List<IEDisplayElement> lElements = DisplayElements;

        // The table is built only if at least one top-level element is not restricted.
        if (lElements.Any(pItem => !lRestrictedItemIDs.Contains(pItem.ID))) {
          IEReportTable lTable = EGScheme.Factory.NewReportTable(true, true);
          for (int i = GetLevelCount(lElements, 0), j = 0; j < i; j++) {
            // Columns are Category, Group, then numbered levels from 1; depth 4 gives Category,
            // Group, Level 1, Level 2.
            lTable.AddColumn(j == 0 ? ELTariff.Category : j==1 ?ELTariff.Group : string.Format(ELTariff.Level, j-1), ENReportTextJustification.Left);
          }

          foreach (IEDisplayElement lDisplayElement in lElements) {
            AddToReport(lTable, lRestrictedItemIDs, lDisplayElement, 0);
          }

          lSection.AddSubItem(lTable);

        } else {
          lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
        }


      } else {
        lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
      }

    }

    #endregion

    #region Public Members

    /// <summary>
    ///   Setting restriction IDs removes existing restrictions and persists the new ones.
    /// </summary>
    public List<uint> RestrictedItemIDs {
      get {
        List<uint> lRestrictedIDs = Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ?
      FRestrictedIDsForTOU : FRestrictedIDsForBlock;

        // Mode-wide restrictions are removed, so the list contains only the user-set IDs.
        return Group.Items.Where(item => item.IdItem.HasValue && !lRestrictedIDs.Contains(item.IdItem.Value)).Select(item => item.IdItem.Value).ToList();
      } 
      set {

        List<uint> lRestrictedIDs = Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ?
          FRestrictedIDsForTOU : FRestrictedIDsForBlock;
        // Appends to the caller's list, so the list passed in is modified.
        value.AddRange(lRestrictedIDs);

        // The limit includes the mode-wide IDs appended above.
        if (value.Count > MaxItems) {
          throw EGFwk.Factory.NewValidationException(string.Format(ELTariff.TooManyDisplayRestrictions, MaxItems));
        }

        // Sorted so the stored slots are in ascending order whatever the input order.
        value.Sort();
        int i = 0;
        foreach (uint lItemID in value) {
          Group.Items[i++].IdItem.Value = lItemID;
        }
        //clear remaining items;
        while (i < MaxItems) {
          Group.Items[i++].IdItem.LoadFromObject(null);
        }
      }
    }

    /// <summary>
    ///   Returns all display elements with menu mode restriction information.
    /// </summary>
    public List<IEDisplayElement> DisplayElements {
      get { return EGTariff.GetAS300PSSWGDisplayElements(Group.Page.TariffOperatingMode, false); }
    }

    #endregion

    #region Protected Members

    protected int MaxItems { get { return MAX_ITEMS; } }

    #endregion

    #region Private Constants

    /// <summary>
    /// Number of restriction slots, including the mode-wide ones.
    /// </summary>
    private const int MAX_ITEMS = 512;

    #endregion
  }

}
