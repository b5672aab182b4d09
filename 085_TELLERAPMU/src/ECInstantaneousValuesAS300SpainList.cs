/*
 * Loads and creates the instantaneous-value rows for one group. New rows are made through the
 * OnNeedNewItem handler, so each one shares the group passed in. GetForPageID loads only the rows
 * whose PageID column matches the given page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECInstantaneousValuesAS300SpainList : ECPersistedList<IEInstantaneousValuesAS300Spain>, IEInstantaneousValuesAS300SpainList
	{
		private readonly IEPMUGroup FGroup;

		public ECInstantaneousValuesAS300SpainList(IEDBConnection pDB, IEPMUGroup pGroup)
			: base(pDB, EDInstantaneousValuesAS300_UK.TABLE_NAME)
		{
			FGroup = pGroup;
			OnNeedNewItem += GetNewInstantaneousValues;
		}

		public void GetForPageID(int pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new[] { EDInstantaneousValuesAS300_UK.PAGE_ID }, new object[] { pPageID }));
		}

		private IEInstantaneousValuesAS300Spain GetNewInstantaneousValues(IEDBConnection pDB)
		{
			return new ECInstantaneousValuesAS300Spain(pDB, FGroup);
		}
	}
}
