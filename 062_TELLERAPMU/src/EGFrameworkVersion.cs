using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds a single compile-time constant that other code can compare against the framework
    /// version in use.
    /// </summary>
    static class EGFrameworkVersion
    {
        /// <summary>
        /// Defines the Framework version this
        /// code is intended to be built against
        /// </summary>
        public const UInt32 FRAMEWORK_VERSION = 52;
    }
}
