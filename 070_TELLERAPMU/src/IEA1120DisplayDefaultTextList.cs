/*
 * A persisted list of A1120 default text entries whose GetItem returns the entry for a given
 * DisplayID.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1120DisplayDefaultTextList : IEPersistedList<IEA1120DisplayDefaultText>
    {
        #region Methods

        IEA1120DisplayDefaultText GetItem(ENA1120DisplayDefaults pDisplayID);

        #endregion Methods
    }
}
