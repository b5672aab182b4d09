/*
 * Typed persisted list of IEPersisted items that exposes a NonDeletedItems list.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IEPersistedList<ETItemType> : IEViewList<ETItemType>, IEPersistedList where ETItemType : IEPersisted
    {

        List<ETItemType> NonDeletedItems { get; }

    }

}
