/*
 * Defines the DailyBillingsA1120 table for the database registry, passing its name, 1, Created
 * state and null to the base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupDailyBillingsA1120 : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "DailyBillingsA1120";

        #endregion

        #region Construction

        public EDGroupDailyBillingsA1120()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }

        #endregion
    }
}
