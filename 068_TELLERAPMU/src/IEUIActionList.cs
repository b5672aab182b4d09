using TELLERA.AppFwk;

namespace TELLERA.PMU {

    /// <summary>
    /// Interface for EUIAction list
    /// </summary>
    public interface IEUIActionList: IEPersistedList<IEUIAction> {

        /// <summary>
        /// Get the UI actions, specific for [pPageID]
        /// </summary>
        /// <param name="pPageID">[in] Page ID to request for actions</param>
        void GetForPage(int pPageID);
    }
}
