/*
 * Exposes one compile-time unsigned 32-bit version constant to other code.
 */
using System;

namespace TELLERA.PMU
{
    static class EGSchemeManagerVersion
    {
        public const UInt32 VERSION = 0x00000033;
    }
}
