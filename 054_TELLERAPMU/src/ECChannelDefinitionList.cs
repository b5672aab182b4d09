/*
 * Collects channel definitions and loads their database rows for one page, matching each row to an
 * existing channel by index rather than by record ID.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECChannelDefinitionList : ECPersistedList<IEChannelDefinition>, IEChannelDefinitionList
    {
        public ECChannelDefinitionList(IEDBConnection pDB)
            : base(pDB, "ChannelDefinition")
        {
        }

        protected override IEChannelDefinition GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns null when no channel in the list has the row's IndexNumber, which includes
            // the -1 fallback.
            return this.FirstOrDefault((pChannelDef) =>
                {
                    return pChannelDef.Index == Mapping.GetValue<int>(
                         pDataRow, EDChannelDefinition.INDEX_NUMBER, -1);
                });
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDChannelDefinition.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
