/*
 * Collects the user messages of one page and fills them from stored rows. Each row is matched to
 * an item already in the list by its message type, rather than creating a new item.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECA1700UserMessageTextList : ECPersistedList<IEA1700UserMessageText>, IEA1700UserMessageTextList
    {
        public ECA1700UserMessageTextList() : base() { }

        protected override IEDataTable GetDataTable()
        {
            return new EDA1700UserMessageText();
        }

        /// <summary>
        /// Returns null when no item has the row's type; a missing MessageType column reads as 0.
        /// </summary>
        protected override IEA1700UserMessageText GetItemToLoad(IEDataRecord pDataRow)
        {
            ENA1700UserMessage vType = (ENA1700UserMessage)pDataRow.GetIntByName("MessageType", 0);
            return GetItem(vType);
        }

        public void GetForPage(int pPageID)
        {
            EDA1700UserMessageText vDataTable = new EDA1700UserMessageText();
            vDataTable.GetForPage(pPageID);
            ReadDataTable(vDataTable, false);
        }

        /// <summary>
        /// Linear search that returns the first item of that type, or null.
        /// </summary>
        public IEA1700UserMessageText GetItem(ENA1700UserMessage pType)
        {
            foreach (IEA1700UserMessageText vItem in this)
            {
                if (vItem.MessageType == pType)
                {
                    return vItem;
                }
            }
            return null;
        }
    }
}
