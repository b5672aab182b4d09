namespace TELLERA.PMU
{
    /// <summary>
    ///     Static class with references to Chirps objects
    /// </summary>
    public abstract class EGChirps
    {
        #region Members

        /// <summary>
        /// Created once when the type is first used and shared by every caller.
        /// </summary>
        private static readonly IEChirpsManager FManager = new ECChirpsManager();

        #endregion

        #region Properties

        /// <summary>
        ///     The Chirp Manager instance.
        /// </summary>
        public static IEChirpsManager Manager
        {
            get
            {
                return FManager;
            }
        }

        #endregion
    }
}
