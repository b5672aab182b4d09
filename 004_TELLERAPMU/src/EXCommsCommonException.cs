/*
 * Exception type that adds nothing to the base class beyond its own type.
 */
using System;


namespace TELLERA.PMU
{
    public class EXCommsCommonException : Exception
    {
        public EXCommsCommonException(string pMessage)
            : base(pMessage)
        { }

        /// <summary>
        /// Keeps the causing exception as InnerException.
        /// </summary>
        public EXCommsCommonException(string pMessage, Exception pInnerException)
            : base(pMessage, pInnerException)
        { }
    }
}
