/*
 * Version 1 definition of the menu-mode EC table, created with null in place of a column array.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// <para><strong>Table Name</strong> MenuModeDisplayEC</para>
    /// </summary>
    public class EDGroupMenuModeEC : EDGroupBase
    {
        public const string TABLE_NAME = "MenuModeDisplayEC";

        public EDGroupMenuModeEC() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}
