/*
 * Holds the HDLC client's settings: the server address length and physical address, the transmit
 * and receive information field sizes and window sizes, a retry limit, and two timers. Each
 * property stores and returns its protected field unchanged, with no range or consistency checks.
 * Because the class is Serializable, these fields are what serialization saves.
 */
using System;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Settings of the HDLC client port: the server's address and the link's frame and window sizes.
    /// </summary>
    [Serializable]
    public class HDLCClientParams : ParameterBase
    {
        /// <summary>
        /// This field is 0 until set, and nothing here ties it to the size of
        /// ServerPhysicalAddress.
        /// </summary>
        protected byte mServerAddressLength;
        protected ushort mServerPhysicalAddress;
        /// <summary>
        /// Transmit and receive sizes are separate fields, so the two directions can be given
        /// different limits.
        /// </summary>
        protected uint mMaxInformationFieldTransmit;
        protected uint mMaxInformationFieldReceive;
        protected byte mWindowSizeTransmit;
        protected byte mWindowSizeReceive;
        /// <summary>
        /// The field is a byte, so the retry limit can only be 0 to 255.
        /// </summary>
        protected byte mMaxNumberOfRetries;
        /// <summary>
        /// Both timers are bare uint values, and this class does not fix their unit.
        /// </summary>
        protected uint mKeepAliveTimer;
        protected uint mResponseTimeout;

        public byte ServerAddressLength {
            get{return mServerAddressLength;}
            set{mServerAddressLength = value;}
        }

        public ushort ServerPhysicalAddress {
            get{return mServerPhysicalAddress;}
            set{mServerPhysicalAddress = value;}
        }

        public uint MaxInformationFieldTransmit {
            get{return mMaxInformationFieldTransmit;}
            set{mMaxInformationFieldTransmit = value;}
        }

        public uint MaxInformationFieldReceive {
            get{return mMaxInformationFieldReceive;}
            set{mMaxInformationFieldReceive = value;}
        }

        public byte WindowSizeTransmit {
            get{return mWindowSizeTransmit;}
            set{mWindowSizeTransmit = value;}
        }

        public byte WindowSizeReceive {
            get{return mWindowSizeReceive;}
            set{mWindowSizeReceive = value;}
        }

        public byte MaxNumberOfRetries {
            get{return mMaxNumberOfRetries;}
            set{mMaxNumberOfRetries = value;}
        }

        public uint KeepAliveTimer {
            get{return mKeepAliveTimer;}
            set{mKeepAliveTimer = value;}
        }

        public uint ResponseTimeout {
            get{return mResponseTimeout;}
            set{mResponseTimeout = value;}
        }
    }
}
