using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Single-column table for the external message override flag; the column name must match the
    /// one used by ECGroupExternalMessageOverride.
    /// </summary>
    internal class EDGroupExternalMessageOverride : EDGroupBase
    {
        // This class is used by the database to map to the associated record.
        // It is NOT intedned for use by normal PMU Configuration Tool code.

        #region Constant Definitions

        internal const string OVERRIDE                  = "Override";

        internal const string TABLE_NAME                = "ExternalMessageOverride";
        #endregion

        public EDGroupExternalMessageOverride()
            : base(EDGroupExternalMessageOverride.TABLE_NAME, 1, ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, OVERRIDE, ENDBDataType.Boolean,    false, false),
                }) { }
    }
}
