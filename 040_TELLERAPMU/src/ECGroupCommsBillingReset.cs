namespace TELLERA.PMU {
  using TELLERA.AppFwk;

  /// <summary>The manual reset command</summary>
  /// <remarks>This is a special group with only one set.
  ///          It will never decide its own inclusion as it is a report only thing.
  /// </remarks>
  class ECGroupCommsBillingReset : ECPMUGroup {
    #region Fields
    IEPMUItem<byte> FCommsBillingReset;
    #endregion

    #region Constants
    /// <summary>
    /// The command item defaults to 1 rather than 0.
    /// </summary>
    const byte DEF_COMMS_BILLING_RESET = 1;
    #endregion

    /// <summary>
    /// There is no DoBestSetDetermined override, so this group never changes its own IsIncluded.
    /// </summary>
    public ECGroupCommsBillingReset(IEDBConnection pDB, IEPage pPage) :
      base(pDB, "ManualBillingReset", pPage) {

      Sets.Add(new ECSetCommsBillingReset(this));
    }

    protected override void InitialiseDataItems() {
      FCommsBillingReset = EGScheme.Factory.NewDataItem(ENPMUItemType.itCommsBillingReset, DEF_COMMS_BILLING_RESET);
      DataItems.Add(FCommsBillingReset);
    }

    #region Properties
    public IEPMUItem<byte> CommsBillingReset {
      get { return FCommsBillingReset; }
    }
    #endregion
  }

  /// <summary>The manual reset command</summary>
  class EDGroupCommsBillingReset : EDGroupBase {
    internal const string TABLE_NAME = "ManualBillingReset";

    /// <summary>
    /// Null columns: besides the common fields, the table stores nothing, so the command value is
    /// never persisted.
    /// </summary>
    public EDGroupCommsBillingReset() :
      base(TABLE_NAME, 1, ENDBTableState.Created, null) { }

    public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded) {
      // Only the common fields are written, matching the column-less table.
      pDB.Insert(TABLE_NAME, new[] { "GroupID", "PageID", "IsIncluded" },
        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
        true, "CURRENT");
    }
  }
}
