/*
 * A persisted list of A1700 default texts whose GetItem returns the entry for a given
 * ENA1700DefaultText.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1700DisplayDefaultTextList : IEPersistedList<IEA1700DisplayDefaultText>
    {
        #region Methods

        IEA1700DisplayDefaultText GetItem(ENA1700DefaultText pDefaultTextType);

        #endregion Methods
    }
}
