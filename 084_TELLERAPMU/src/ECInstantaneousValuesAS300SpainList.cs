/*
 * Loads and creates the rows of instantaneous readings for one group. GetForPageID reads the rows
 * whose PageID matches. Each new row the base list asks for through OnNeedNewItem is built bound
 * to the same group, so it later writes that group's page ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECInstantaneousValuesAS300SpainList : ECPersistedList<IEInstantaneousValuesAS300Spain>, IEInstantaneousValuesAS300SpainList
    {
        private readonly IEPMUGroup FGroup;

        public ECInstantaneousValuesAS300SpainList(IEDBConnection pDB, IEPMUGroup pGroup)
            : base(pDB, EDInstantaneousValuesAS300Spain.TABLE_NAME)
        {
            FGroup = pGroup;
            OnNeedNewItem += GetNewInstantaneousValues;
        }

        public void GetForPageID(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDInstantaneousValuesAS300Spain.PAGE_ID }, new object[] { pPageID }), true);
        }

        private IEInstantaneousValuesAS300Spain GetNewInstantaneousValues(IEDBConnection pDB)
        {
            return new ECInstantaneousValuesAS300Spain(pDB, FGroup);
        }
    }
}
