/*
 * Declares the DailyBilling table with two Boolean columns on top of EDGroupBase.
 * ECGroupDailyBilling reads and writes it through these column-name constants.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class EDGroupDailyBilling: EDGroupBase
  {
    public EDGroupDailyBilling(): base(TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>
    {
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_ENABLED, ENDBDataType.Boolean, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_RESET_MDS, ENDBDataType.Boolean, false)
    }) { }
    internal const string TABLE_NAME = "DailyBilling";
    internal const string DAILY_BILLING_ENABLED = "DailyBillingEnabled";
    internal const string DAILY_BILLING_RESET_MDS = "DailyBillingResetMDs";
  }
}
