/*
 * Holds a primary station address, a secondary station address split into six bytes, and a baud
 * rate. Each property stores and returns its protected field unchanged, and no setter checks or
 * converts its value. Because the class is Serializable, these protected fields are what
 * serialization saves. The six address bytes are separate members, so a caller sets each one
 * individually. Nothing here groups them into an array or fixes their meaning beyond the Byte0 to
 * Byte5 names.
 */
using System;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Passed to IPort.Connect of a Euridis2 port: the station addresses and the speed to negotiate.
    /// </summary>
    [Serializable]
    public class Euridis2ClientConnectParams : ParameterBase
    {
        protected byte mPrimaryStationAddress;
        /// <summary>
        /// Every address byte is 0 until it is assigned, so an unset byte is sent as 0 rather than
        /// flagged as missing.
        /// </summary>
        protected byte mSecondaryStationAddressByte0;
        protected byte mSecondaryStationAddressByte1;
        protected byte mSecondaryStationAddressByte2;
        protected byte mSecondaryStationAddressByte3;
        protected byte mSecondaryStationAddressByte4;
        protected byte mSecondaryStationAddressByte5;
        /// <summary>
        /// If the baud rate is never set, it keeps the enum's zero value.
        /// </summary>
        protected Euridis2BaudrateType mBaudRate;

        /// <summary>
        /// The setter accepts any byte value from 0 to 255; no value is treated as reserved here.
        /// </summary>
        public byte PrimaryStationAddress {
            get{return mPrimaryStationAddress;}
            set{mPrimaryStationAddress = value;}
        }

        public byte SecondaryStationAddressByte0 {
            get{return mSecondaryStationAddressByte0;}
            set{mSecondaryStationAddressByte0 = value;}
        }

        public byte SecondaryStationAddressByte1 {
            get{return mSecondaryStationAddressByte1;}
            set{mSecondaryStationAddressByte1 = value;}
        }

        public byte SecondaryStationAddressByte2 {
            get{return mSecondaryStationAddressByte2;}
            set{mSecondaryStationAddressByte2 = value;}
        }

        public byte SecondaryStationAddressByte3 {
            get{return mSecondaryStationAddressByte3;}
            set{mSecondaryStationAddressByte3 = value;}
        }

        public byte SecondaryStationAddressByte4 {
            get{return mSecondaryStationAddressByte4;}
            set{mSecondaryStationAddressByte4 = value;}
        }

        public byte SecondaryStationAddressByte5 {
            get{return mSecondaryStationAddressByte5;}
            set{mSecondaryStationAddressByte5 = value;}
        }

        public Euridis2BaudrateType BaudRate {
            get{return mBaudRate;}
            set{mBaudRate = value;}
        }
    }
}
