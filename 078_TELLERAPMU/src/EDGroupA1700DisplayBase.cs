/*
 * Adds display-specific settings columns to a group table and imports one row from older-format
 * values. The constructor registers the extra columns on top of the base group columns. The import
 * gets a fresh GroupID, then writes the row with one concatenated SQL INSERT in which the text
 * values have their quotes escaped.
 */
using System;
namespace TELLERA.PMU
{
    public abstract class EDGroupA1700DisplayBase : EDGroupBase
    {
        public EDGroupA1700DisplayBase(string pTableName, string pCorrelationName):base(pTableName, pCorrelationName)
        {
            // The yes/no settings are stored as string columns, and the import fills them with
            // BoolToStr output.
            this.Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("FormatCMDLikeDemand", pCorrelationName, TELLERA.Base.ENDataType.dtString, false));
            this.Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("UseFixedErrorMessage", pCorrelationName, TELLERA.Base.ENDataType.dtString, false));
            this.Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("ErrorMessageTopLine", pCorrelationName, TELLERA.Base.ENDataType.dtString, false));
            this.Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("ErrorMessageBottomLine", pCorrelationName, TELLERA.Base.ENDataType.dtString, false));
            this.Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("DisplayCRC", pCorrelationName, TELLERA.Base.ENDataType.dtNumber, false));
        }
        public void ImportFromV2(int pPageID, bool pIsIncluded, bool pFormatCMDLikeDemand,
            bool pUseFixedErrorMessage, string pErrorMessageTopLine, string pErrorMessageBottomLine, UInt16 pChecksum)
        {
            // The new key is the next free GroupID for this table, taken before the insert runs.
            int id = TELLERA.Base.EGStorage.Manager.GetNextID(this.TableName, "GroupID");
            // Each boolean and text value is wrapped in single quotes, while the page ID and
            // checksum go in unquoted as numbers. Every new row gets Active 'Y', RecordStatus
            // 'CURRENT', the current time in the storage date format, the current user name and
            // RecordVersion 0.
            TELLERA.Base.EGStorage.Manager.Execute("INSERT INTO " + this.TableName + "(GroupID,PageID,IsIncluded,FormatCMDLikeDemand,UseFixedErrorMessage,ErrorMessageTopLine," +
                "ErrorMessageBottomLine,DisplayCRC,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)VALUES(" +
                id + "," + pPageID + ",'" + TELLERA.Base.ECLib.BoolToStr(pIsIncluded) + "','" + TELLERA.Base.ECLib.BoolToStr(pFormatCMDLikeDemand) + "','" +
                TELLERA.Base.ECLib.BoolToStr(pUseFixedErrorMessage) + "','" + EscapeSqlText(pErrorMessageTopLine) + "','" + EscapeSqlText(pErrorMessageBottomLine) + "'," + pChecksum + ",'Y','CURRENT','" +
                System.DateTime.Now.ToString(TELLERA.Base.EGStorage.Manager.DateTimeFormat) + "','" + EscapeSqlText(TELLERA.Base.ECLib.GetUserNameForStorage()) + "',0);");
        }
        private static string EscapeSqlText(string pValue)
        {
            // Doubling each single quote keeps the text inside its SQL literal, so it's becomes
            // it''s. A null value returns null, which concatenates as an empty string.
            return pValue == null ? null : pValue.Replace("'", "''");
        }
    }
}
