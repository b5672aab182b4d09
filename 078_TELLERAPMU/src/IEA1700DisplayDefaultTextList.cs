/*
 * A persisted, viewable list of A1700 default texts that can look up one item by its default text
 * type.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1700DisplayDefaultTextList : IEPersistedList<IEA1700DisplayDefaultText>, IEViewList<IEA1700DisplayDefaultText>
    {
        IEA1700DisplayDefaultText GetItem(ENA1700DefaultText pDefaultTextType);
    }
}
