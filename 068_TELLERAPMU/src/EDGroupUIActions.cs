/*
 * Defines the UIActionsGroup table, passing null instead of a column list; its action data sits in
 * the sub-data list of ECGroupUIActions.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupUIActions : EDGroupBase
    {
        #region Constant Definitions

        internal const string TABLE_NAME = "UIActionsGroup";
        #endregion

        #region Init

        public EDGroupUIActions()
            : base(EDGroupUIActions.TABLE_NAME, 1, ENDBTableState.Created, null)
        { }
        #endregion
    }
}
