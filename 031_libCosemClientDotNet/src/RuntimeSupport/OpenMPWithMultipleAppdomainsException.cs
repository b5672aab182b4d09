/*
 * An exception type with no extra state. The protected constructor rebuilds it from
 * SerializationInfo during deserialisation.
 */
using System;
using System.Runtime.Serialization;

namespace RuntimeSupport
{
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
