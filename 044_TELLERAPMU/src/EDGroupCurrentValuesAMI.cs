/*
 * Declares the AMI current-values group table by name, on the shared group-table base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region EDGroupCurrentValuesAMI
    internal class EDGroupCurrentValuesAMI : EDGroupBase
    {
        internal const string TABLE_NAME = "CurrentValuesAMI";

        // constructors
        public EDGroupCurrentValuesAMI()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        { }
    }
    #endregion EDGroupCurrentValuesAMI
}
