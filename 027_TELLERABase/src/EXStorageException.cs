/*
 * A storage exception derived from DbException, so any catch block for DbException also catches
 * it. Both constructors pass the message, and optionally an inner exception, to the base class.
 */
using System;
using System.Data.Common;

namespace TELLERA.Base
{
    public class EXStorageException : DbException
    {
        public EXStorageException(string pMessage)
            : base(pMessage)
        {
        }
        public EXStorageException(string pMessage, Exception pInnerException)
            : base(pMessage, pInnerException)
        {
        }
    }
}
