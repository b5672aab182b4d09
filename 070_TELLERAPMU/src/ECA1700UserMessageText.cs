/*
 * Holds the A1700 user message texts for one display page and maps each text to a row of the
 * A1700UserMessageText table. The list loads the rows for a page by PAGE_ID. Each row goes to the
 * item already in the list that has the same message type, and that item then reads the row. On
 * writing, the page ID is taken from the owning group, so the group must have a page by then.
 */
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECA1700UserMessageText : ECPersisted, IEA1700UserMessageText
    {
        #region Fields

        private readonly ECGroupA1700DisplayBase FGroup;
        private ENA1700UserMessage FType;
        private string FText = "";

        #endregion

        /// <summary>
        /// The text starts as the tariff name for the type, so an item that never reads a row still
        /// has a message.
        /// </summary>
        public ECA1700UserMessageText(IEDBConnection pDB, ECGroupA1700DisplayBase pGroup, ENA1700UserMessage pType)
            : base(pDB, EDA1700UserMessageText.TABLE_NAME)
        {
            FGroup = pGroup;
            FType = pType;
            FText = EGTariff.Name(pType);
        }


        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDA1700UserMessageText.USER_MESSAGE_TEXT_ID, -1);
            // The type is read as an unsigned 16-bit value and cast to the enum, and
            // WriteDataRecord casts it back to the same width.
            FType = (ENA1700UserMessage)Mapping.GetValue<ushort>(pRecord, EDA1700UserMessageText.MESSAGE_TYPE, 0);
            FText = Mapping.GetValue<string>(pRecord, EDA1700UserMessageText.MESSAGE, "");
        }
        /// <inheritdoc />
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDA1700UserMessageText.USER_MESSAGE_TEXT_ID, ID);
            // The page key comes from the group given at construction, so FGroup and its Page must
            // be set whenever the record is written.
            Mapping.SetValue(pRecord, EDA1700UserMessageText.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDA1700UserMessageText.MESSAGE_TYPE, (ushort)FType);
            Mapping.SetValue(pRecord, EDA1700UserMessageText.MESSAGE, FText);
        }
        #region IEA1700UserMessageText members
        /// <summary>
        /// See <see cref="IEA1700UserMessageText"/> for details.
        /// </summary>
        public ENA1700UserMessage MessageType
        {
            get { return FType; }
        }
        /// <summary>
        /// See <see cref="IEA1700UserMessageText"/> for details.
        /// </summary>
        public string Text
        {
            get { return FText; }
            set
            {
                // Only a real change marks the record dirty, so assigning the same text causes no
                // write.
                if (FText != value)
                {
                    FText = value;
                    SetDirty();
                }
            }
        }
        #endregion
    }

    internal class ECA1700UserMessageTextList : ECPersistedList<IEA1700UserMessageText>, IEA1700UserMessageTextList
    {
        public ECA1700UserMessageTextList(IEDBConnection pDB)
            : base(pDB, EDA1700UserMessageText.TABLE_NAME)
        {
        }

        protected override IEA1700UserMessageText GetItemToLoad(IEDBResult pDataRow)
        {
            // Rows are matched to items by message type, not by ID. If no item in the list has
            // this type, GetItem yields null through FirstOrDefault.
            ENA1700UserMessage type = (ENA1700UserMessage)Mapping.GetValue<int>(pDataRow, EDA1700UserMessageText.MESSAGE_TYPE, 0);

            return GetItem(type);
        }



        #region IEA1700UserMessageTextList members

        public void GetForPage(int pPageID)
        {
            List<IEDBResult> fromDB = Mapping.GetDataWithFilter(DB, new string[] { EDA1700UserMessageText.PAGE_ID }, new object[] { pPageID });
            LoadData(fromDB, false);
        }


        public IEA1700UserMessageText GetItem(ENA1700UserMessage pType)
        {
            return this.FirstOrDefault(pMsg => pMsg.MessageType == pType);
        }
        #endregion


    }
}
