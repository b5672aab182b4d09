/*
 * Declares an exception deriving from EXException whose two constructors pass a message, and
 * optionally an inner exception, straight to the base.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EXDLMSCommsException : EXException
    {
        public EXDLMSCommsException(string pMessage)
            : base(pMessage)
        {
        }
        public EXDLMSCommsException(string pMessage, Exception pInnerException)
            : base(pMessage, pInnerException)
        {
        }
    }
}
