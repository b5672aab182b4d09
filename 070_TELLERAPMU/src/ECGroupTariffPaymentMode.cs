using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Implements UI control for tariff payment mode for an AS300P/S303 tariff.
  /// </summary>
  public class ECGroupTariffPaymentMode : ECPMUGroup {

    #region Private Fields

    private IEPMUItem<string> FLogicalNameItem;
    private IEPMUItem<byte> FPaymentModeItem;

    #region Persistence Constants

    private const byte DEF_PAYMENT_MODE = 0;
    /// <summary>
    /// Only PaymentMode is read and written in the group record; the logical name keeps this
    /// default unless set elsewhere.
    /// </summary>
    private const string DEF_LOGICAL_NAME = "000000000000";

    #endregion

    #endregion

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pDB">The DB context.</param>
    /// <param name="pTableName">The table name.</param>
    /// <param name="pPage">The hosting page.</param>
    public ECGroupTariffPaymentMode(IEDBConnection pDB, string pTableName, IEPage pPage)
      : base(pDB, pTableName, pPage) {
    }

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pDB">The DB context.</param>
    /// <param name="pPage">The hosting page.</param>
    public ECGroupTariffPaymentMode(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "TariffPaymentMode", pPage) {
      // Only this constructor registers a set; the table-name constructor leaves Sets empty.
      Sets.Add(new ECSetTariffPaymentMode(this));

    }

    #endregion

    #region ECPMUGroup Implementation

    /// <summary>
    ///   Initialises the data items for this group.
    /// </summary>
    protected override void InitialiseDataItems() {
      FPaymentModeItem = EGScheme.Factory.NewDataItem<byte>(ItemType, DEF_PAYMENT_MODE);
      DataItems.Add(FPaymentModeItem);
      FLogicalNameItem = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.PaymentLogicalName, DEF_LOGICAL_NAME);
      DataItems.Add(FLogicalNameItem);
    }

    protected override void DoReadDataRecord(IEDBResult pRecord) {
      // A missing value falls back to DEF_PAYMENT_MODE.
      FPaymentModeItem.Load(Mapping.GetValue<byte>(pRecord, "PaymentMode", DEF_PAYMENT_MODE));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord) {
      Mapping.SetValue(pRecord, "PaymentMode", FPaymentModeItem.Value);
    }

    #endregion

    #region Protected MEmbers

    /// <summary>
    ///   Returns the item type for the payment mode.
    /// </summary>
    protected ENPMUItemType ItemType {
      get { return ENPMUItemType.PaymentMode; }
    }

    #endregion

    #region Public Members

    public IEPMUItem<byte> PaymentMode {
      get { return FPaymentModeItem; }
    }

    public IEPMUItem<string> LogicalName {
      get { return FLogicalNameItem; }
    }

    #endregion
  }

}
