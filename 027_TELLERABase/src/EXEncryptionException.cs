/*
 * Defines an EXException subtype whose constructors pass a message, and optionally a cause, to the
 * base.
 */
using System;

namespace TELLERA.Base
{
    public class EXEncryptionException : EXException
    {
        public EXEncryptionException(string pMessage)
            : base(pMessage)
        {
        }

        /// <summary>
        /// Keeps the exception that triggered this one as its inner exception.
        /// </summary>
        public EXEncryptionException(string pMessage, Exception pInnerException)
            : base(pMessage, pInnerException)
        {
        }

    }
}
