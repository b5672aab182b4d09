using TELLERA.Base;

namespace TELLERA.PMU
{
    ///<summary>A list of day definitions related to a pay as you go tariff</summary>
    internal class ECDayDefinitionList : ECPersistedList<IEDayDefinition>, IEDayDefinitionList
    {
        ///<summary>Default constructor</summary>
        public ECDayDefinitionList()
            : base()
        {
            // Rows loaded from the table become new ECDayDefinition instances through this
            // handler.
            OnNeedNewItem += new ECList<IEDayDefinition>.EHNeedNewItem(ECDayDefinitionList_OnNeedNewItem);
        }

        ///<summary>Handle a need for a new object instance</summary>
        IEDayDefinition ECDayDefinitionList_OnNeedNewItem()
        {
            return new ECDayDefinition();
        }

        ///<summary>Create and return the data table object specific to the current class</summary>
        protected override IEDataTable GetDataTable()
        {
            return new EDDayDefinition();
        }

        #region IEDayDefinition Methods

        ///<summary>Find a non-removed day definition in the list that matches the supplied day definition</summary>
        public IEDayDefinition FindMatch(IEDayDefinition pDayDefinition)
        {
            // Returns the first non-deleted definition with the same windows, or null when none
            // matches.
            IEDayDefinition tMatch = null;

            foreach (IEDayDefinition tDayDefinition in NonDeletedItems)
            {
                // Deleted definitions are skipped so a removed day is never reused as a match.
                if (tDayDefinition.Matches(pDayDefinition))
                {
                    tMatch = tDayDefinition;
                    break;
                }
            }

            return tMatch;
        }
        #endregion
    }
}
