namespace TELLERA.PMU
{
    /// <summary>
    /// Provides access to the Comms Server manager
    /// </summary>
    public abstract class EGComms
    {
        /// <summary>
        /// gets the specific comms manager being used in this instance
        /// </summary>
        public static IECommsManager Manager
        {
            get
            {
                // One shared instance, created when the class is first used.
                return FManager;
            }
        }

        // create the comms manager
        private static IECommsManager FManager = new ECCommsManager();
    }
}
