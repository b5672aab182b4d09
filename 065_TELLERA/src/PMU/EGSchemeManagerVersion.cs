/*
 * Holds a single compile-time version number that is visible only inside its assembly.
 */
namespace TELLERA.PMU
{
   internal static class EGSchemeManagerVersion
   {
       public const uint VERSION = 51;
   }
}
