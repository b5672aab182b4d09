/*
 * Holds the TCP client's server address and port, an optional local address and port, and an
 * intercharacter timeout. Each value is stored and returned unchanged.
 */
using System;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Settings of the TCP client port; the local address and port may be left empty and 0.
    /// </summary>
    [Serializable]
    public class TCPClientParams : ParameterBase
    {
        protected string mServerAddress;
        /// <summary>
        /// As a ushort, the port can only be 0 to 65535, so out-of-range ports cannot be stored.
        /// </summary>
        protected ushort mServerPort;
        /// <summary>
        /// Both string fields are null until set, and nothing here tells null apart from an empty
        /// string.
        /// </summary>
        protected string mLocalAddress;
        protected ushort mLocalPort;
        protected uint mIntercharacterTimeout;

        public string ServerAddress {
            get{return mServerAddress;}
            set{mServerAddress = value;}
        }

        public ushort ServerPort {
            get{return mServerPort;}
            set{mServerPort = value;}
        }

        public string LocalAddress {
            get{return mLocalAddress;}
            set{mLocalAddress = value;}
        }

        public ushort LocalPort {
            get{return mLocalPort;}
            set{mLocalPort = value;}
        }

        public uint IntercharacterTimeout {
            get{return mIntercharacterTimeout;}
            set{mIntercharacterTimeout = value;}
        }
    }
}
