/*
 * Holds one fixed version number as a compile-time constant.
 */
namespace TELLERA.PMU
{
  /// <summary>
  /// Internal, so only code in this assembly can read it.
  /// </summary>
  internal static class EGSchemeManagerVersion
  {
    public const uint VERSION = 51;
  }
}
