using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Contains the table definition for the table that
    /// contains the texts to be shown for unassigned tariffs.
    /// </summary>
    public class EDA1700UserMessageText : ECDBTable
    {
        #region Constants
        /// <summary>
        /// Name of the table in the database.
        /// </summary>
        public const string TABLE_NAME = "A1700UserMessageText";
        /// <summary>
        /// Name of the Primary Key Column.
        /// </summary>
        public const string USER_MESSAGE_TEXT_ID = "UserMessageTextID";
        /// <summary>
        /// Name of the column containing a foreign key for the displaypage
        /// </summary>
        public const string PAGE_ID = "PageID";
        /// <summary>
        /// Name of the column containing the Message Type.
        /// </summary>
        public const string MESSAGE_TYPE = "MessageType";
        /// <summary>
        /// Name of the column containing the Message.
        /// </summary>
        public const string MESSAGE = "Message";
        #endregion

        /// <summary>
        /// Constructor for the message table.
        /// </summary>
        public EDA1700UserMessageText()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, USER_MESSAGE_TEXT_ID, ENDBDataType.Integer, true, false),
                     EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                     EGFwk.Factory.NewDBColumn(TABLE_NAME, MESSAGE_TYPE, ENDBDataType.Integer, false, false),
                     EGFwk.Factory.NewDBColumn(TABLE_NAME, MESSAGE, ENDBDataType.Varchar, 16, false, false))
        {
        }
        /// <inheritdoc />
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Lookups filter by PageID, so that column is indexed.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
        /// <summary>
        /// Insert a definition for A1700 message for the PMU type.
        /// Used during import from V2.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, byte pMessageType, string pMessage)
        {
            // Each imported row gets the next free primary key from the table, so imports never
            // reuse an existing ID.
            pDB.Insert(TABLE_NAME, new string[]{USER_MESSAGE_TEXT_ID, PAGE_ID, MESSAGE_TYPE, MESSAGE},
                                   new object[]{pDB.GetNextID(TABLE_NAME, USER_MESSAGE_TEXT_ID), pPageID, pMessageType, pDB.Manager.MakeValueCompatible(pMessage)},
                                   true, "CURRENT");
        }
    }
}
