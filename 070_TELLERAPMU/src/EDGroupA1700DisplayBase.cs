/*
 * Defines the table layout for a display group: five columns for two flags, two error-message
 * lines of up to 16 characters and a display CRC, passed to the base group columns. ImportFromV2
 * writes one row in this layout, taking GROUP_ID from the table's next available ID.
 */
using System;
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract class EDGroupA1700DisplayBase : EDGroupBase
    {
        #region Column Names

        public const string FORMAT_CMD_LIKE_DEMAND = "FormatCMDLikeDemand";
        public const string USE_FIXED_ERROR_MESSAGE = "UseFixedErrorMessage";
        public const string ERROR_MESSAGE_TOP_LINE = "ErrorMessageTopLine";
        public const string ERROR_MESSAGE_BOTTOM_LINE = "ErrorMessageBottomLine";
        /// <summary>
        /// The CRC column is typed Float, while ImportFromV2 supplies it as a ushort checksum.
        /// </summary>
        public const string DISPLAY_CRC = "DisplayCRC";

        #endregion

        protected EDGroupA1700DisplayBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState, new IEDBColumn[]
            {
                // Add columns
                EGFwk.Factory.NewDBColumn(pTableName, FORMAT_CMD_LIKE_DEMAND, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(pTableName, USE_FIXED_ERROR_MESSAGE, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(pTableName, ERROR_MESSAGE_TOP_LINE, ENDBDataType.Varchar, 16, false, false),
                EGFwk.Factory.NewDBColumn(pTableName, ERROR_MESSAGE_BOTTOM_LINE, ENDBDataType.Varchar, 16, false, false),
                EGFwk.Factory.NewDBColumn(pTableName, DISPLAY_CRC, ENDBDataType.Float, false, false),
            })
        {
        }

        /// <summary>
        /// Inserts one row for the given page; each parameter goes into the column of the same
        /// meaning.
        /// </summary>
        public void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
            bool pFormatCMDLikeDemand, bool pUseFixedErrorMessage, string pErrorMessageTopLine,
            string pErrorMessageBottomLine, ushort pChecksum)
        {
            // Names and values are matched by position, so adding a column means adding its name
            // and its value at the same place in both arrays.
            pDB.Insert(Name,
                new string[]
                {
                    GROUP_ID, PAGE_ID, IS_INCLUDED, FORMAT_CMD_LIKE_DEMAND, USE_FIXED_ERROR_MESSAGE, ERROR_MESSAGE_TOP_LINE,
                    ERROR_MESSAGE_BOTTOM_LINE, DISPLAY_CRC
                },
                new object[]
                {
                    pDB.GetNextID(Name, GROUP_ID), pPageID, pIsIncluded, pFormatCMDLikeDemand, pUseFixedErrorMessage, pErrorMessageTopLine,
                    pErrorMessageBottomLine, pChecksum
                },
                true, "CURRENT");
        }
    }
}
