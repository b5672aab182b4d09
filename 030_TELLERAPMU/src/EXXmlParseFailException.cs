using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// The check definition could not be read; the manager's XmlErrorList says why.
    /// </summary>
    internal class EXXmlParseFailException : Exception
    {
        public EXXmlParseFailException(string pMessage) : base(pMessage) { }
    }
}
