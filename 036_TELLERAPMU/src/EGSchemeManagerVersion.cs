/*
 * Exposes one fixed unsigned version constant, readable from within this assembly.
 */
namespace TELLERA.PMU
{
    static class EGSchemeManagerVersion
    {
        /// <summary>
        /// Being const, its value is copied into each use when compiled.
        /// </summary>
        public const uint VERSION = 0x33;
    }    
}
