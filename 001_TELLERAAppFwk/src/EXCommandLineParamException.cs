using System;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A command line parameter that is defined or given wrongly; the message includes the usage text
    /// where the user gave it.
    /// </summary>
    public class EXCommandLineParamException : EXException
    {
        public EXCommandLineParamException(string pMessage) : base(pMessage) { }

        public EXCommandLineParamException(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }
}
