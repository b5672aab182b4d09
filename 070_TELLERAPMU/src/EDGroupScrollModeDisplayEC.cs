/*
 * Version 1 definition of the scroll-mode EC display table, created with null in place of a column
 * array.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// <para><strong>Table Name</strong> ScrollModeDisplayEC</para>
    /// </summary>
    public class EDGroupScrollModeDisplayEC : EDGroupBase
    {
        public const string TABLE_NAME = "ScrollModeDisplayEC";

        public EDGroupScrollModeDisplayEC() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}
