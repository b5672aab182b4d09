/*
 * Holds one user message of an A1700 display page as a persisted record. The constructor seeds the
 * text from the group's display name for the message type. ReadDataRecord and WriteDataRecord map
 * the ID, type and text to the A1700UserMessageText table. The Text setter flags the object dirty
 * so that a later save writes it. The page ID written comes from the owning group's page, so that
 * page must exist before a save.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECA1700UserMessageText : ECPersisted, IEA1700UserMessageText
    {
        private ECGroupA1700DisplayBase FGroup;
        private ENA1700UserMessage FType;
        private string FText = "";

        public ECA1700UserMessageText(ECGroupA1700DisplayBase pGroup, ENA1700UserMessage pType)
            : base()
        {
            FGroup = pGroup;
            FType = pType;
            FText = pGroup.GetDisplayName(pType);
        }

        #region IEView and IEBase implementations

        protected override void DoSubGet()
        {
        }

        protected override void DoSubSave()
        {
        }

        protected override void DoSubState(IEState pState)
        {
        }

        protected override void DoValidate()
        {
        }

        protected override IEDataTable GetDataTable()
        {
            return new EDA1700UserMessageText();
        }

        /// <summary>
        /// Assigns the fields directly, so loading a record never goes through SetDirty.
        /// </summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("UserMessageTextID", -1);
            FType = (ENA1700UserMessage)pRecord.GetUInt16ByName("MessageType", 0);
            FText = pRecord.GetStringByName("Message", "");
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("UserMessageTextID", this.ID);
            pRecord.SetValue("PageID", this.FGroup.Page.ID);
            pRecord.SetValue("MessageType", (ushort)FType);
            pRecord.SetValue("Message", FText);
        }

        #endregion

        #region IEA1700UserMessageText Members

        public ENA1700UserMessage MessageType
        {
            get { return FType; }
        }

        public string Text
        {
            get { return FText; }
            set
            {
                // Assigning the same text again leaves the dirty state untouched.
                if (FText != value)
                {
                    FText = value;
                    SetDirty();
                }
            }
        }

        #endregion
    }
}
