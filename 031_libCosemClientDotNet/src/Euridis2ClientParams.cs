/*
 * Holds only the Euridis2 client's port name, which is null until set and never checked.
 */
using System;

namespace libCosemClientDotNet
{
    [Serializable]
    public class Euridis2ClientParams : ParameterBase
    {
        protected string mPortName;

        public string PortName {
            get{return mPortName;}
            set{mPortName = value;}
        }
    }
}
