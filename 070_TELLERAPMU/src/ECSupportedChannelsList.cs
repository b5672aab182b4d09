using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// List of channels supported by EC7X, EC3X and EC4X PMU's
    /// </summary>
    public class ECSupportedChannelsList : ECPersistedList<IESupportedChannel>, IESupportedChannelsList
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the ECSupportedChannelsList class.
        /// </summary>
        /// <param name="pDB">A valid IEDBConnection object.</param> 
        public ECSupportedChannelsList(IEDBConnection pDB)
            : base(pDB, "SelectedChannelsTable")
        {
        }

        #endregion

        protected override IESupportedChannel GetItemToLoad(IEDBResult pDataRow)
        {
            // Each row is matched to an existing channel by DisplayIndex; a row with no matching
            // channel is skipped.
            return this.FirstOrDefault(pItem => pItem.DisplayIndex == Mapping.GetValue(pDataRow, "DisplayIndex", -1));
        }
        /// <summary>
        /// Loads channel rows for one page into the channels already in the list.
        /// </summary>
        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { "PageID" }, new object[] { pPageID }), false);
        }

    }
}
