/*
 * Defines the version table with its name and two Varchar columns of size 12. ECGroupVersionInfo
 * uses these constants to find the table and to map its columns.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupVersionInfo : EDGroupBase
    {
        /// <summary>
        /// The group's base constructor receives this name, and FIRMWARE_BUILD and CE_VERSION are
        /// the column keys Mapping reads and writes.
        /// </summary>
        internal const string TABLE_NAME = "VersionInfoUpdated";
        internal const string FIRMWARE_BUILD = "FirmwareBuild";
        internal const string CE_VERSION = "CEVersion";

        public EDGroupVersionInfo()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FIRMWARE_BUILD, ENDBDataType.Varchar, 12, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CE_VERSION, ENDBDataType.Varchar, 12, false, false))
        {
        }
    }
}
