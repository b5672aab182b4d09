/*
 * Holds the automatic billing reset settings: two flags persisted in the BillingDates table, one
 * reserved byte item, and a fixed list of 36 billing date entries loaded per page as sub-data.
 * Validation sorts the dates by month, then day, with "0000" entries last, and then raises
 * OnDatesSorted. The sort swaps AsMeterData strings between list positions, so each ECBillingDate
 * object keeps its index and only its date value moves. When ECSetBillingDates is the best set,
 * entries beyond its AvailableBillingDates count are cleared to "0000".
 */
namespace TELLERA.PMU {
  using System;
  using System.Windows.Forms;
  using TELLERA.AppFwk;

  /// <summary>These settings regulate the automatic billing reset</summary>
  public class ECGroupBillingDates : ECPMUGroup {
    #region Events
    /// <summary>This event is raised when the billing dates have been sorted</summary>
    public event EventHandler OnDatesSorted;
    #endregion

    #region Fields
    /// <summary>
    /// Created and registered as sub-data in InitFields, then filled in InitialiseDataItems, so
    /// InitFields has to run first.
    /// </summary>
    IEBillingDateList FBillingDates;
    IEPMUItem<bool> FAutoReset;
    IEPMUItem<bool> FAutoResetMDs;
    /// <summary>
    /// This group's record read and write methods neither load nor store it.
    /// </summary>
    IEPMUItem<byte> FSelfReadConfigReserved;
    #endregion

    #region Constants
    const bool DEF_AUTO_RESET = false;
    const bool DEF_AUTO_RESET_MDS = false;
    const byte DEF_SELF_READ_CONFIG_RESERVED = 0;
    /// <summary>
    /// Fixed number of entries built in InitialiseDataItems, and the upper bound used when clearing
    /// unused entries.
    /// </summary>
    private const int MAX_BILLING_DATES = 36;
    #endregion

    /// <summary>Creates a new instance of the ECGroupBillingDates
    /// group with the specified database connection and page</summary>
    /// <param name="pDB">The database connection to use to create
    /// the group instance</param>
    /// <param name="pPage">The page to create the group instance
    /// on</param>
    public ECGroupBillingDates(IEDBConnection pDB, IEPage pPage) :
      base(pDB, "BillingDates", pPage) {

      // Add the sets
      Sets.Add(new ECSetBillingDatesSelfRead(this));
      Sets.Add(new ECSetBillingDates(this));
    }

    /// <summary>
    /// Orders two entries so that a "0000" entry sorts after any other entry, and otherwise by
    /// month, then day. For example, month 3 day 12 against month 1 day 5 gives 3.CompareTo(1) &gt;
    /// 0, so the first entry goes later.
    /// </summary>
    int QuickSortCompare(IEBillingDate p1, IEBillingDate p2) {
      int result;

      if (p1.BillingDate.AsMeterData == "0000" && p2.BillingDate.AsMeterData != "0000") {
        result = 1;
      }
      else if (p1.BillingDate.AsMeterData != "0000" && p2.BillingDate.AsMeterData == "0000") {
        result = -1;
      }
      else {
        // Two "0000" entries also reach this branch and are compared by their month and day.
        result = p1.BillingDate.Month.CompareTo(p2.BillingDate.Month);

        if (result == 0) {
          result = p1.BillingDate.Day.CompareTo(p2.BillingDate.Day);
        }
      }

      return result;
    }

    int GetQuickSortPivotPoint(int pBegPoint, int pEndPoint) {
      int I, J, Pivot;
      string Temp;

      Pivot = pBegPoint;
      I = pBegPoint + 1;
      J = pEndPoint;
      while (I < pEndPoint) {
        if (QuickSortCompare(FBillingDates[Pivot], FBillingDates[I]) >= 0) {
          I++;
        }
        else {
          break;
        }
      }
      while (J > pBegPoint) {
        if (QuickSortCompare(FBillingDates[Pivot], FBillingDates[J]) <= 0) {
          J--;
        }
        else {
          break;
        }
      }

      while (I < J) {
        // Only the date strings are exchanged; the list entries themselves stay where they are.
        Temp = FBillingDates[I].BillingDate.AsMeterData;
        FBillingDates[I].BillingDate.AsMeterData = FBillingDates[J].BillingDate.AsMeterData;
        FBillingDates[J].BillingDate.AsMeterData = Temp;

        while (I < pEndPoint) {
          if (QuickSortCompare(FBillingDates[Pivot], FBillingDates[I]) >= 0) {
            I++;
          }
          else {
            break;
          }
        }
        while (J > pBegPoint) {
          if (QuickSortCompare(FBillingDates[Pivot], FBillingDates[J]) <= 0) {
            J--;
          }
          else {
            break;
          }
        }
      }

      if (Pivot != J) {
        Temp = FBillingDates[J].BillingDate.AsMeterData;
        FBillingDates[J].BillingDate.AsMeterData = FBillingDates[Pivot].BillingDate.AsMeterData;
        FBillingDates[Pivot].BillingDate.AsMeterData = Temp;
      }
      return J;
    }

    /// <summary>
    /// Recursive calls are made only on non-empty ranges, because of the Pivot &gt; pBeg and Pivot
    /// &lt; pEnd guards; a single-element range returns at once.
    /// </summary>
    void QuickSort(int pBeg, int pEnd) {
      int Pivot;

      if (pEnd == pBeg) {
        return;
      }
      Pivot = GetQuickSortPivotPoint(pBeg, pEnd);
      if (Pivot > pBeg) {
        QuickSort(pBeg, Pivot - 1);
      }
      if (Pivot < pEnd) {
        QuickSort(Pivot + 1, pEnd);
      }
    }

    /// <summary>Called when a new best set has been determined in
    /// ApplyPMUMeterTypes</summary>
    /// <param name="pMeterTypes">The current meter type
    /// list</param>
    protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes) {
      // Only the ECSetBillingDates set trims entries, and no trimming happens for any other best
      // set.
      if (BestSet is ECSetBillingDates) {
        // If AvailableBillingDates is 12, entries 12 to 35 are blanked. An entry is reassigned
        // only when it is not already "0000".
        for (int i = (BestSet as ECSetBillingDates).AvailableBillingDates; i < MaxBillingDates; i++) {
          if (BillingDates[i].BillingDateItem.Value.AsMeterData != "0000") {
            BillingDates[i].BillingDateItem.Value = EGMeterType.Factory.New16BitActionDate("0000");
          }
        }
      }
    }

    protected override void DoSubGet() {
      // Loads the billing date rows belonging to this group's page into the registered list.
      FBillingDates.GetForPage(Page.ID);
    }

    protected override void DoValidate() {
      // Base validation runs before the sort, so the dates are reordered only after it.
      base.DoValidate();

      // Sort the billing dates into order
      SortDates();
    }

    protected override void InitFields() {
      base.InitFields();

      // Create all the lists
      FBillingDates = new ECBillingDateList(DB);

      // Register all the lists
      RegisterSubData(FBillingDates);
    }

    protected override void InitialiseDataItems() {
      FAutoReset = EGScheme.Factory.NewDataItem(ENPMUItemType.itBillingDatesAutoReset, DEF_AUTO_RESET);
      DataItems.Add(FAutoReset);
      FAutoResetMDs = EGScheme.Factory.NewDataItem(ENPMUItemType.itBillingDatesAutoResetMDs, DEF_AUTO_RESET_MDS);
      DataItems.Add(FAutoResetMDs);
      FSelfReadConfigReserved = EGScheme.Factory.NewDataItem(ENPMUItemType.itBillingDatesSelfReadConfigReserved, DEF_SELF_READ_CONFIG_RESERVED);
      DataItems.Add(FSelfReadConfigReserved);

      // Clearing first keeps the list at exactly 36 entries if initialisation runs again.
      FBillingDates.Clear();

      for (int i = 0; i < MAX_BILLING_DATES; i++) {
        // Each entry receives its index i, which ties it to a fixed list position.
        ECBillingDate BillingDate = new ECBillingDate(DB, this, i, ENPMUItemType.itBillingDates);

        FBillingDates.Add(BillingDate);
        // Each entry's item joins the group's DataItems alongside the three scalar items.
        DataItems.Add(BillingDate.BillingDateItem);
      }
    }

    protected override void DoReadDataRecord(IEDBResult pRecord) {
      // Only the two flags live in this record; billing dates are handled through the sub-data
      // list.
      FAutoReset.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupBillingDates.AUTO_RESET, DEF_AUTO_RESET));
      FAutoResetMDs.Load(this.Mapping.GetValue<bool>(pRecord, EDGroupBillingDates.AUTO_RESET_MDS, DEF_AUTO_RESET_MDS));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord) {
      this.Mapping.SetValue(pRecord, EDGroupBillingDates.AUTO_RESET, FAutoReset.Value);
      this.Mapping.SetValue(pRecord, EDGroupBillingDates.AUTO_RESET_MDS, FAutoResetMDs.Value);
    }

    /// <summary>Sorts the billing dates into ascending order. With 0000 dates at the end</summary>
    public void SortDates() {
      QuickSort(0, FBillingDates.Count - 1); // 0 to count-1 as C# arrays are automatically 0 based
      // The event is raised only when there are subscribers, and only after the sort has finished.
      if (OnDatesSorted != null) {
        OnDatesSorted(this, new EventArgs());
      }
    }

    #region Properties
    public IEPMUItem<bool> AutoReset {
      get { return FAutoReset; }
    }

    public IEPMUItem<bool> AutoResetMDs {
      get { return FAutoResetMDs; }
    }

    public IEPMUItem<byte> SelfReadConfigReserved {
      get { return FSelfReadConfigReserved; }
    }

    public IEBillingDateList BillingDates {
      get { return FBillingDates; }
    }

    public int MaxBillingDates {
      get { return MAX_BILLING_DATES; }
    }
    #endregion
  }

  class EDGroupBillingDates : EDGroupBase {
    internal const string TABLE_NAME = "BillingDates";
    internal const string AUTO_RESET = "AutoReset";
    internal const string AUTO_RESET_MDS = "AutoResetMDs";

    /// <summary>
    /// Version 1 of the table, with one Boolean column for each reset flag.
    /// </summary>
    public EDGroupBillingDates() :
      base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
        EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_RESET, ENDBDataType.Boolean),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_RESET_MDS, ENDBDataType.Boolean)
      }) { }

    /// <summary>
    /// Inserts one row, taking a new GroupID from GetNextID on this table, together with the page,
    /// the inclusion state and both flags.
    /// </summary>
    public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
      bool pAutoReset, bool pAutoResetMDs) {

      pDB.Insert(TABLE_NAME, new[] { "GroupID", "PageID", "IsIncluded",
        AUTO_RESET, AUTO_RESET_MDS },
        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"),
          pPageID, pIsIncluded, pAutoReset, pAutoResetMDs},
        true, "CURRENT");
    }
  }
}
