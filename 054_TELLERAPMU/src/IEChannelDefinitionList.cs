/*
 * A persisted list of channel definitions, with a void GetForPage call that takes a page ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal interface IEChannelDefinitionList : IEPersistedList<IEChannelDefinition>
    {
        void GetForPage(int pPageID);
    }
}
