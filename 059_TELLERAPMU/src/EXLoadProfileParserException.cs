/*
 * Distinct exception type with no own state; both constructors pass straight to
 * AppFwk.EXException.
 */
using System;

namespace TELLERA.PMU
{
    public class EXLoadProfileParserException : AppFwk.EXException
    {
        public EXLoadProfileParserException(string pMessage) : base(pMessage) { }
        /// <summary>
        /// Keeps the underlying exception as the inner cause.
        /// </summary>
        public EXLoadProfileParserException(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }
}
