/*
 * Schema for the BillingConfiguration table, declaring a single Byte column, ListType, that holds
 * the list type byte written by the billing groups.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class EDGroupBillingConfiguration : EDGroupBase
  {
    public const string TABLE_NAME = "BillingConfiguration";
    public const string LIST_TYPE = "ListType";


    public EDGroupBillingConfiguration()
      : base(TABLE_NAME, 1, ENDBTableState.Created,
          new IEDBColumn[] 
          { 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, LIST_TYPE, ENDBDataType.Byte, false, false)
          })
    { }

  }
}
