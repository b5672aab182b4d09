/*
 * Distinct exception type, letting callers catch this failure separately from other exceptions.
 */
using System;

namespace TELLERA.PMU
{
    public class EXImageTransferException : Exception
    {
        public EXImageTransferException(string pMessage)
            : base(pMessage)
        { }

        /// <summary>
        /// Wraps the underlying exception so its details remain available.
        /// </summary>
        public EXImageTransferException(string pMessage, Exception pInnerException)
            : base(pMessage, pInnerException)
        { }
      
    }
}
