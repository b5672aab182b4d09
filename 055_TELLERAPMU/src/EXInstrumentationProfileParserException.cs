using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>An exception raised when the instrumentation profile parser fails to interpret the instrumentation profile content.</summary>
    public class EXInstrumentationProfileParserException : EXException
    {
        /// <summary>Default constructor</summary>
        /// <param name="pMessage">error message</param>
        public EXInstrumentationProfileParserException(String pMessage) : base(pMessage) { }

        /// <summary>Constructor.  Enables the construction chaining of the exceptions thrown while capturing instrumentation profile.</summary>
        /// <param name="pInnerException">inner exception that triggered this exception</param>
        /// <param name="pMessage">exception message</param>
        public EXInstrumentationProfileParserException(String pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }
}
