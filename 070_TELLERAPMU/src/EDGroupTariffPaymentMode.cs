/*
 * Declares the tariff payment mode table at schema version 1, with a single PaymentMode column.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Tariff payment mode persistence class.
  /// </summary>
  public class EDGroupTariffPaymentMode : EDGroupBase {

    #region Internal Constatnts

    internal const string TABLE_NAME = "TariffPaymentMode";

    #region Table Columns

    /// <summary>
    /// The payment mode group reads and writes this column as a byte, while the table declares it
    /// as UShort.
    /// </summary>
    internal const string PAYMENT_MODE = "PaymentMode";

    #endregion

    #endregion

    

    internal EDGroupTariffPaymentMode()  : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
          EGFwk.Factory.NewDBColumn(TABLE_NAME, PAYMENT_MODE, ENDBDataType.UShort, false, false)      
        })   { }

  }

}
