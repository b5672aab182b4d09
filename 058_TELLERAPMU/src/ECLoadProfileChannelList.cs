using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECLoadProfileChannelList : ECPersistedList<IELoadProfileChannel>, IELoadProfileChannelList
    {
        /// <param name="pDB">The p DB.</param>
        public ECLoadProfileChannelList(IEDBConnection pDB)
            : base(pDB, "LoadProfileChannel")
        {
        }

        /// <summary>
        /// Gets the item to load.
        /// </summary>
        /// <param name="pDataRow">The data row.</param>
        protected override IELoadProfileChannel GetItemToLoad(IEDBResult pDataRow)
        {
            // Rows are matched to existing slots by IndexNumber. A row with no matching index
            // gives null, and duplicate indices all land on the same slot.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue<int>(pDataRow, "IndexNumber", -1));
        }

        /// <param name="pPageID"></param>
        public void GetForPage(int pPageID)
        {
            // Loads only this page's rows. The false argument is passed through to LoadData
            // unchanged.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { "PageID" }, new object[] { pPageID }), false);
        }
    }
}
