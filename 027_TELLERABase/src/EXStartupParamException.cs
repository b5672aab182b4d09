/*
 * Defines an exception type derived from EXException whose two constructors pass a message, and
 * optionally an inner exception, to the base.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace TELLERA.Base
{
    public class EXStartupParamException : EXException
    {
        public EXStartupParamException(string pMessage)
            : base(pMessage)
        {
        }
        public EXStartupParamException(string pMessage, Exception pInnerException)
            : base(pMessage, pInnerException)
        {
        }
    }
}
