/*
 * Holds a fixed framework version number as a compile-time constant visible only within this
 * assembly.
 */
using System;

namespace TELLERA.PMU
{
    internal static class EGFrameworkVersion
    {
        public const System.UInt32 FRAMEWORK_VERSION = 52;
    }
}
