using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Pairs a display item with its readable name so it can be offered as a selection.
    /// </summary>
    public struct ESA1700Display
    {
        /// <summary>
        /// Constructs a table entry
        /// </summary>
        /// <param name="pDisplayID">The display item</param>
        public ESA1700Display(ENA1700DisplayItem pDisplayID)
        {
            FDisplayID = pDisplayID;
            // The description is fixed at construction; a default-constructed struct leaves both
            // fields at their default values.
            FDescription = EGTariff.Name(pDisplayID);
        }

        /// <summary>
        /// Gets an interface library selection object
        /// </summary>
        public IESelection<ESA1700Display> AsSelection
        {
            get
            {
                // A new selection object is built on every read, wrapping a copy of this struct.
                return EGFwk.Factory.NewSelection<ESA1700Display>(FDescription, this);
            }
        }

        #region Private Members

        /// <summary>
        /// The label to display for this option
        /// </summary>
        private readonly string FDescription;

        /// <summary>
        /// The display item
        /// </summary>
        private readonly ENA1700DisplayItem FDisplayID;

        #endregion

        #region Properties

        public ENA1700DisplayItem DisplayID
        {
            get { return FDisplayID; }
        }

        #endregion
    }
}
