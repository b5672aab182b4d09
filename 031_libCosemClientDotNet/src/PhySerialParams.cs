using System;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Settings of the serial line under an HDLC port; the port name is given to IPhy.Open.
    /// </summary>
    [Serializable]
    public class PhySerialParams : ParameterBase
    {
        protected uint mBaudRate;
        protected uint mIntercharTimeout;

        public uint BaudRate {
            get{return mBaudRate;}
            set{mBaudRate = value;}
        }

        public uint IntercharTimeout {
            get{return mIntercharTimeout;}
            set{mIntercharTimeout = value;}
        }
    }
}
