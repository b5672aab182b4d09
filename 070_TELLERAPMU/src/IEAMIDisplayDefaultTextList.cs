using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Lists the texts to be used for the normal display, and cannot be changed in the plugin.
    /// Changes can be done on the PMU directly too, outside EC3, so they are always read from the
    /// PMU, and not persisted.
    /// </summary>
    public interface IEAMIDisplayDefaultTextList : IEPersistedList<IEAMIDisplayDefaultText>
    {
        /// <summary>
        /// Returns the informationt for <paramref name="pDisplayID"/> and <paramref name="pFormat"/>
        /// </summary>
        IEAMIDisplayDefaultText GetItem(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat);
    }
}
