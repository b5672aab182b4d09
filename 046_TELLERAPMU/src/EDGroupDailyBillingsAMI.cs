/*
 * Declares the DailyBillingsAMI table, the same name ECGroupDailyBillingsAMI passes to its base
 * constructor.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupDailyBillingsAMI : EDGroupBase
    {
        internal const string TABLE_NAME = "DailyBillingsAMI";

        public EDGroupDailyBillingsAMI() :
            base(TABLE_NAME, 1, ENDBTableState.Created, null)
        { }
    }
}
