using System;
using System.Data.Common;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Database errors of the framework; a DbException, so handlers of provider errors catch it too.
    /// </summary>
    public class EXDBException : DbException
    {
        public EXDBException(string pMessage) : base(pMessage) { }

        public EXDBException(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }
}
