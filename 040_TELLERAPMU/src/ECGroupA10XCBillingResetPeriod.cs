/*
 * Defines two single-value PMU groups, each persisted to its own table: a byte billing reset
 * period and a uint count of remaining seconds. Each group registers one set in its constructor
 * and creates its data item in InitialiseDataItems. DoReadDataRecord loads that item from the
 * record, falling back to 0, and DoWriteDataRecord stores it back. Each EDGroup class declares a
 * table with one Integer column, whose name constant the group uses as its mapping key. Inclusion
 * follows the best-set result only while the group is in the config scheme.
 */
namespace TELLERA.PMU {
  using TELLERA.AppFwk;

  class ECGroupA10XCBillingResetPeriod : ECPMUGroup {
    #region Fields
    /// <summary>
    /// Assigned only in InitialiseDataItems, so the record methods and the BillingResetPeriod
    /// property rely on that having run first.
    /// </summary>
    IEPMUItem<byte> FBillingResetPeriod;
    #endregion

    #region Constants
    /// <summary>
    /// Serves both as the item's initial value and as the fallback when the record column yields no
    /// value.
    /// </summary>
    const byte DEF_BILLING_RESET_PERIOD = 0;
    #endregion

    public ECGroupA10XCBillingResetPeriod(IEDBConnection pDB, IEPage pPage) :
      base(pDB, "A10XCBillingResetPeriod", pPage) {

      Sets.Add(new ECSetA103CBillingResetPeriod(this));
    }

    protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes) {
      // Outside the config scheme IsIncluded is left as it was; inside it, the group is included
      // only when a best set exists for the meter types.
      if (IsInConfigScheme) {
        IsIncluded = BestSet != null;
      }
    }

    protected override void InitialiseDataItems() {
      FBillingResetPeriod = EGScheme.Factory.NewDataItem(ENPMUItemType.itBillingResetPeriod, DEF_BILLING_RESET_PERIOD);
      DataItems.Add(FBillingResetPeriod);
    }

    protected override void DoReadDataRecord(IEDBResult pRecord) {
      // The column name comes from the EDGroup constant, so it must match the column declared in
      // that table definition.
      FBillingResetPeriod.Load(this.Mapping.GetValue<byte>(pRecord, EDGroupA10XCBillingResetPeriod.BILLING_RESET_PERIOD, DEF_BILLING_RESET_PERIOD));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord) {
      this.Mapping.SetValue(pRecord, EDGroupA10XCBillingResetPeriod.BILLING_RESET_PERIOD, FBillingResetPeriod.Value);
    }

    #region Properties
    public IEPMUItem<byte> BillingResetPeriod {
      get { return FBillingResetPeriod; }
    }
    #endregion
  }

  class EDGroupA10XCBillingResetPeriod : EDGroupBase {
    internal const string TABLE_NAME = "A10XCBillingResetPeriod";
    internal const string BILLING_RESET_PERIOD = "BillingResetPeriod";

    /// <summary>
    /// Version 1 of the table, with the byte value held in a single Integer column.
    /// </summary>
    public EDGroupA10XCBillingResetPeriod() :
      base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
        EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_RESET_PERIOD, ENDBDataType.Integer),
      }) { }
  }

  /// <summary>
  /// Same pattern as the reset period group, but for a uint item with its own table and set.
  /// </summary>
  class ECGroupA10XCBillingResetPeriodTimer : ECPMUGroup {
    #region Fields
    IEPMUItem<uint> FBillingResetPeriodRemainingSeconds;
    #endregion

    #region Constants
    const uint DEF_BILLING_RESET_PERIOD_REMAINING_SECONDS = 0;
    #endregion

    public ECGroupA10XCBillingResetPeriodTimer(IEDBConnection pDB, IEPage pPage) :
      base(pDB, "A10XCBillingResetPeriodTimer", pPage) {

      Sets.Add(new ECSetA103CBillingResetPeriodTimer(this));
    }

    protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes) {
      if (IsInConfigScheme) {
        IsIncluded = BestSet != null;
      }
    }

    protected override void InitialiseDataItems() {
      FBillingResetPeriodRemainingSeconds = EGScheme.Factory.NewDataItem(ENPMUItemType.itBillingResetPeriodRemainingSeconds, DEF_BILLING_RESET_PERIOD_REMAINING_SECONDS);
      DataItems.Add(FBillingResetPeriodRemainingSeconds);
    }

    protected override void DoReadDataRecord(IEDBResult pRecord) {
      // Reads a uint from a column declared as Integer, defaulting to 0 when absent.
      FBillingResetPeriodRemainingSeconds.Load(this.Mapping.GetValue<uint>(pRecord, EDGroupA10XCBillingResetPeriodTimer.BILLING_RESET_PERIOD_REMAINING_SECONDS, DEF_BILLING_RESET_PERIOD_REMAINING_SECONDS));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord) {
      this.Mapping.SetValue(pRecord, EDGroupA10XCBillingResetPeriodTimer.BILLING_RESET_PERIOD_REMAINING_SECONDS, FBillingResetPeriodRemainingSeconds.Value);
    }

    #region Properties
    public IEPMUItem<uint> BillingResetPeriodRemainingSeconds {
      get { return FBillingResetPeriodRemainingSeconds; }
    }
    #endregion
  }

  /// <summary>
  /// Table definition whose column name constant is the mapping key for the timer group's read and
  /// write.
  /// </summary>
  class EDGroupA10XCBillingResetPeriodTimer : EDGroupBase {
    internal const string TABLE_NAME = "A10XCBillingResetPeriodTimer";
    internal const string BILLING_RESET_PERIOD_REMAINING_SECONDS = "BillingResetPeriodRemainingSeconds";

    public EDGroupA10XCBillingResetPeriodTimer() :
      base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
        EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_RESET_PERIOD_REMAINING_SECONDS, ENDBDataType.Integer),
      }) { }
  }
}
