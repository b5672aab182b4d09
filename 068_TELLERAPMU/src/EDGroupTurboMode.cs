using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Single-column table for turbo mode; the column name must match the one used by
    /// ECGroupTurboMode.
    /// </summary>
    internal class EDGroupTurboMode : EDGroupBase
    {
        // This class is used by the database to map to the associated record.
        // It is NOT intedned for use by normal PMU Configuration Tool code.

        #region Constant Definitions

        internal const string TURBO_MODE_ENABLE = "TurboModeEnable";

        internal const string TABLE_NAME = "TurboMode";
        #endregion

        public EDGroupTurboMode()
            : base(EDGroupTurboMode.TABLE_NAME, 1, ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, TURBO_MODE_ENABLE,    ENDBDataType.Boolean,    false, false),
                }) { }
    }
}
