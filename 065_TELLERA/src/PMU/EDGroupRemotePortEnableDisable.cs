/*
 * Defines the RemotePortEnableDisable database table and its two setting columns, a Boolean flag
 * and a Byte A1700 value. The name constants are the keys ECGroupRemotePortEnableDisable uses to
 * read and write records. ImportFromV2 inserts one row of imported settings straight into the
 * table.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupRemotePortEnableDisable : EDGroupBase
    {
        internal const String TABLE_NAME = "RemotePortEnableDisable";

        /// <summary>
        /// Column names double as Mapping keys in the group class, so renaming one here changes
        /// which record column the group reads.
        /// </summary>
        internal const String REMOTE_PORT_ENABLE_DISABLE = "RemotePortEnableDisable";
        internal const String REMOTE_PORT_ENABLE_DISABLE_A1700 = "RemotePortEnableDisableA1700";

        /// <summary>
        /// Both columns are built from the same constants used by ImportFromV2, keeping schema and
        /// inserted values aligned.
        /// </summary>
        public EDGroupRemotePortEnableDisable () : base(EDGroupRemotePortEnableDisable.TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(EDGroupRemotePortEnableDisable.TABLE_NAME, EDGroupRemotePortEnableDisable.REMOTE_PORT_ENABLE_DISABLE, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(EDGroupRemotePortEnableDisable.TABLE_NAME, EDGroupRemotePortEnableDisable.REMOTE_PORT_ENABLE_DISABLE_A1700, ENDBDataType.Byte, false, false)
            })
        {
        }

        /// <summary>
        /// Inserts one row for pPageID, taking a fresh GroupID from pDB.GetNextID; the column and
        /// value arrays must stay in matching order.
        /// </summary>
        public static void ImportFromV2 (IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Boolean pEnableDisable, Byte pEnableA1700)
        {
            pDB.Insert(
                TABLE_NAME,
                new String[] { "GroupID", "PageID", "IsIncluded", REMOTE_PORT_ENABLE_DISABLE, REMOTE_PORT_ENABLE_DISABLE_A1700 },
                new Object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pEnableDisable, pEnableA1700 },
                true,
                "CURRENT");
        }
    }
}
