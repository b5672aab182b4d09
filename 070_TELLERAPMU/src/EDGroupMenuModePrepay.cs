/*
 * Version 1 definition of the prepay menu-mode table, created with null in place of a column
 * array.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// <para><strong>Table Name</strong> MenuModeDisplayPrepay</para>
    /// </summary>
    public class EDGroupMenuModePrepay : EDGroupBase
    {
        public const string TABLE_NAME = "MenuModeDisplayPrepay";

        public EDGroupMenuModePrepay() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}
