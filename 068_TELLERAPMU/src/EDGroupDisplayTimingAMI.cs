using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Both columns are declared UInt16, while AutoScrollTime is held as a Byte in the group.
    /// </summary>
    internal class EDGroupDisplayTimingAMI : EDGroupBase
    {
        // This class is used by the database to map to the associated record.
        // It is NOT intedned for use by normal PMU Configuration Tool code.

        #region Constant Definitions

        internal const string AUTO_SCROLL_TIME          = "AutoScrollTime";
        internal const string MANUAL_DWELL_TIME         = "ManualDwellTime";

        internal const string TABLE_NAME                = "DisplayTimingAMI";
        #endregion

        public EDGroupDisplayTimingAMI()
            : base(EDGroupDisplayTimingAMI.TABLE_NAME, 1, ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_SCROLL_TIME,     ENDBDataType.UShort,  false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MANUAL_DWELL_TIME,    ENDBDataType.UShort,  false, false),
                }) { }
    }
}
