/*
 * Persisted list of day definitions for the DayDefinition table. The base list gets an empty
 * ECDayDefinition whenever it needs a new item. FindMatch returns the first non-deleted definition
 * with the same name and switching times, or null if none matches.
 */
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDayDefinitionList : ECPersistedList<IEDayDefinition>, IEDayDefinitionList
    {
        #region Constructors
        public ECDayDefinitionList(IEDBConnection pDB)
            : base(pDB, EDDayDefinition.TABLE_NAME)
        {
            OnNeedNewItem += ECDayDefinitionList_OnNeedNewItem;
        }
        #endregion

        #region Methods
        IEDayDefinition ECDayDefinitionList_OnNeedNewItem(IEDBConnection pDB)
        {
            return new ECDayDefinition(pDB);
        }

        public IEDayDefinition FindMatch(IEDayDefinition pDayDefinition)
        {
            return NonDeletedItems.FirstOrDefault(pDaydef => pDaydef.Matches(pDayDefinition));
        }
        #endregion
    }
}
