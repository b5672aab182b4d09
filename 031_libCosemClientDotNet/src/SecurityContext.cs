/*
 * Collects the three keys, the client and server system titles, a flag for the dedicated key, and
 * four frame counters. The key objects are created at construction and exposed without setters. To
 * supply key bytes, a caller assigns Key on the returned SecurityKey instead of replacing the
 * object. The system titles have setters and can be replaced whole. The frame counters are kept
 * per key kind (global or dedicated) and per direction (transmit or receive), and all start at 0.
 */
using System;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Keys, system titles and frame counters of a ciphered association, given to
    /// ICosem.SetSecurityContext; GetSecurityContext hands back the titles exchanged with the meter.
    /// </summary>
    [Serializable]
    public class SecurityContext
    {
        /// <summary>
        /// These three fields have no property setter, so each SecurityKey instance lasts as long
        /// as the context and is filled in place.
        /// </summary>
        protected SecurityKey mGlobalEncryptionKey = new SecurityKey();
        protected SecurityKey mDedicatedEncryptionKey = new SecurityKey();
        protected SecurityKey mAuthenticationKey = new SecurityKey();
        protected SystemTitle mClientSystemTitle = new SystemTitle();
        protected SystemTitle mServerSystemTitle = new SystemTitle();
        /// <summary>
        /// The flag is stored separately from the key, and nothing here links it to whether
        /// DedicatedEncryptionKey.Key holds any bytes.
        /// </summary>
        protected bool mDedicatedEncryptionKeyPresent;
        /// <summary>
        /// For example, a dedicated-key exchange uses DedicatedTxFrameCounter and
        /// DedicatedRxFrameCounter, and the global pair is left as it is.
        /// </summary>
        protected uint mGlobalTxFrameCounter;
        protected uint mGlobalRxFrameCounter;
        protected uint mDedicatedTxFrameCounter;
        protected uint mDedicatedRxFrameCounter;

        public SecurityKey GlobalEncryptionKey {
            get{return mGlobalEncryptionKey;}
        }
        public SecurityKey DedicatedEncryptionKey {
            get{return mDedicatedEncryptionKey;}
        }
        public SecurityKey AuthenticationKey {
            get{return mAuthenticationKey;}
        }
        public SystemTitle ClientSystemTitle {
            get{return mClientSystemTitle;}
            // The setter accepts null, and afterwards the getter returns null instead of the
            // initial empty title.
            set{mClientSystemTitle = value;}
        }
        public SystemTitle ServerSystemTitle {
            get{return mServerSystemTitle;}
            set{mServerSystemTitle = value;}
        }
        public bool DedicatedEncryptionKeyPresent {
            get{return mDedicatedEncryptionKeyPresent;}
            set{mDedicatedEncryptionKeyPresent = value;}
        }
        public uint GlobalTxFrameCounter {
            get{return mGlobalTxFrameCounter;}
            set{mGlobalTxFrameCounter = value;}
        }
        public uint GlobalRxFrameCounter {
            get{return mGlobalRxFrameCounter;}
            set{mGlobalRxFrameCounter = value;}
        }
        public uint DedicatedTxFrameCounter {
            get{return mDedicatedTxFrameCounter;}
            set{mDedicatedTxFrameCounter = value;}
        }
        public uint DedicatedRxFrameCounter {
            get{return mDedicatedRxFrameCounter;}
            set{mDedicatedRxFrameCounter = value;}
        }
    }

    /// <summary>
    /// An AES-128 key, 16 bytes.
    /// </summary>
    [Serializable]
    public class SecurityKey
    {
        /// <summary>
        /// Starts as an empty array rather than null, so Length reads 0 until a key is assigned; no
        /// length is enforced here.
        /// </summary>
        public byte[] Key = new byte[0];
    }

    /// <summary>
    /// A system title, 8 bytes.
    /// </summary>
    [Serializable]
    public class SystemTitle
    {
        /// <summary>
        /// Starts as an empty array rather than null, so an unset title has Length 0.
        /// </summary>
        public byte[] Title = new byte[0];
    }
}
