/*
 * A persisted, viewable list of A1120 default texts that can look up one item by its display ID.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1120DisplayDefaultTextList : IEPersistedList<IEA1120DisplayDefaultText>, IEViewList<IEA1120DisplayDefaultText>
    {
        IEA1120DisplayDefaultText GetItem(ENA1120DisplayDefaults pDisplayID);
    }
}
