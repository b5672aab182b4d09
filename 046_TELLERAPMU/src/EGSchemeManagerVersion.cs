/*
 * Exposes one compile-time version number, 51, as an internal constant.
 */
namespace TELLERA.PMU {
    internal static class EGSchemeManagerVersion {

		public const uint VERSION = 51;

	}
}
