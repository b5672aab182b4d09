using TELLERA.Base;

namespace TELLERA.PMU
{
    // base class / interface for a list of Scheme Meter
    public interface IESchemeMeterList
        :IEPersistedList<IESchemeMeter>
        ,IEViewList<IESchemeMeter>
    {
        /// <summary>
        /// Fills this list for the given scheme.
        /// </summary>
        void GetForScheme(IESchemeBase pScheme);
    }  // End of IESchemeMeterList Interface

}
