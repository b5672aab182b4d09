/*
 * Defines an application exception and an integrity-failure subtype, each passing a message and
 * optional inner exception to the base constructors.
 */
using System;

namespace TELLERA.AppFwk
{
    public class EXException : Exception
    {
        public EXException(string pMessage) : base(pMessage) { }

        public EXException(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }

    /// <summary>
    /// Deriving from EXException lets handlers that catch EXException also catch integrity
    /// failures.
    /// </summary>
    public class EXIntegrityException : EXException
    {
        public EXIntegrityException(string pMessage) : base(pMessage) { }

        public EXIntegrityException(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }
}
