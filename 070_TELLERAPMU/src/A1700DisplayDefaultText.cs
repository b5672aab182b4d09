/*
 * Stores a default text for each display type as a database record, and keeps a loadable list of
 * these records. Each record maps three columns: its ID, the display type held as a ushort in
 * DisplayID, and the text itself. The list builds its entries through a new-item handler and finds
 * an entry by display type.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    //=====================================================================
    #region ECA1700DisplayDefaultText
    class ECA1700DisplayDefaultText : ECPersisted, IEA1700DisplayDefaultText
    {
        #region IEA1700DisplayDefaultText Members

        ENA1700DefaultText FDefaultTextType;
        string FText = "";
        

        public ECA1700DisplayDefaultText(IEDBConnection pDB)
            : base(pDB, "A1700DisplayDefaultText")
        { }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // -1, 0 and an empty string are passed as the fallbacks for the ID, the type and the
            // text.
            this.ID = Mapping.GetValue<int>(pRecord, "DisplayDefaultTextID", -1);
            // The stored number is cast straight to the enum, so a value with no named member
            // still loads without error.
            FDefaultTextType = (ENA1700DefaultText)Mapping.GetValue<ushort>(pRecord, "DisplayID", 0);
            FText = Mapping.GetValue<string>(pRecord, "DefaultText", "");            
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "DisplayDefaultTextID", ID);
            // Written back as a ushort, which matches the cast used when reading.
            Mapping.SetValue(pRecord, "DisplayID", (ushort)FDefaultTextType);
            Mapping.SetValue(pRecord, "DefaultText", FText);
        }
       
        public ENA1700DefaultText DefaultTextType
        {
            get { return FDefaultTextType; }
        }

        public string Text
        {
            get { return FText; }
            set
            {
                // Calls SetDirty only when the text really changes; assigning the same text leaves
                // the dirty state as it was.
                if (FText != value)
                {
                    FText = value;
                    SetDirty();
                }
            }
        }

        #endregion
    }
    #endregion

    //=====================================================================
    #region ECA1700DisplayDefaultTextList
    class ECA1700DisplayDefaultTextList : ECPersistedList<IEA1700DisplayDefaultText>, IEA1700DisplayDefaultTextList
    {
        public ECA1700DisplayDefaultTextList(IEDBConnection pDB)
            : base(pDB, "A1700DisplayDefaultText")
        {
            // Hooked up in the constructor so the base list can create concrete default-text items
            // whenever it needs a new one.
            OnNeedNewItem += new EHNeedNewPersistedItem(ECDisplayDefaultTextList_OnNeedNewItem);
        }

        #region IEA1700DisplayDefaultTextList Members

        /// <summary>
        /// Returns the first entry with the given type, or null when none matches; any later
        /// entries with the same type are never returned.
        /// </summary>
        public IEA1700DisplayDefaultText GetItem(ENA1700DefaultText pDefaultTextType)
        {
            return this.FirstOrDefault<IEA1700DisplayDefaultText>(pDefaultText => 
                pDefaultText.DefaultTextType == pDefaultTextType);
        }

        #endregion
        IEA1700DisplayDefaultText ECDisplayDefaultTextList_OnNeedNewItem(IEDBConnection pDB)
        {
            return new ECA1700DisplayDefaultText(pDB);
        }
    }
    #endregion
}
