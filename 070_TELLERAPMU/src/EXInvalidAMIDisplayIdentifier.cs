namespace TELLERA.PMU
{
    using System;

    using TELLERA.AppFwk;

    /// <summary>
    /// Exception raised for an invalid AMI display identifier.
    /// </summary>
    internal class EXInvalidAMIDisplayIdentifier : EXException
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        /// <param name="pMessage">
        /// The message to be conveyed when this exception is thrown.
        /// </param>
        public EXInvalidAMIDisplayIdentifier(string pMessage) : base(pMessage)
        {
            // Nothing specific to do here.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EXInvalidAMIDisplayIdentifier"/> class.
        /// </summary>
        /// <param name="pMessage">
        /// The message to be conveyed when this exception is thrown.
        /// </param>
        /// <param name="pInnerException">
        /// The inner exception that was raised by the failure.
        /// </param>
        public EXInvalidAMIDisplayIdentifier(string pMessage, Exception pInnerException) : base(pMessage, pInnerException)
        {
            // Nothing specific to do here.
        }
    }
}
