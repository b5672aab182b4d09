/*
 * Holds process-wide comms singletons, a manager and a factory, plus a 32-byte block of security
 * data drawn from the cryptographic random number generator when the type is first initialised.
 * RefreshSecurityData replaces that block with a new random one.
 */
using System.Text;
using System.Security.Cryptography;

namespace TELLERA.PMU
{
    /// <summary>
    ///     Static class with references to Comms objects
    /// </summary>
    public abstract class EGComms
    {
        #region Members

        private static readonly IECommsManager FManager = new ECCommsManager();
        private static readonly IECommsFactory FFactory = new ECCommsFactory();
        /// <summary>
        /// The block is filled during type initialisation, so it exists before the first read.
        /// </summary>
        private static byte[] FSecurityData = SetSecurityData();

        #endregion

        #region Methods

        private static byte[] SetSecurityData()
        {
            var lReturn = new byte[32];
            RandomNumberGenerator lRandom = RandomNumberGenerator.Create();

            lRandom.GetBytes(lReturn);

            return lReturn;
        }

        public static void RefreshSecurityData()
        {
            // The field reference is replaced rather than its bytes overwritten, so arrays handed
            // out earlier keep their old contents.
            FSecurityData = SetSecurityData();
        }

        #endregion

        #region Properties

        /// <summary>
        ///     The Comms factory instance.
        /// </summary>
        public static IECommsFactory Factory
        {
            get
            {
                return FFactory;
            }
        }

        /// <summary>
        ///     The Comms Manager Instance
        /// </summary>
        public static IECommsManager Manager
        {
            get
            {
                return FManager;
            }
        }

        /// <summary>
        ///     32 bytes of randomly generated security data.
        /// </summary>
        public static byte[] SecurityData
        {
            get
            {
                // The live array is returned, not a copy, so every caller shares it until the next
                // refresh.
                return FSecurityData;
            }
        }
        #endregion
    }
}
