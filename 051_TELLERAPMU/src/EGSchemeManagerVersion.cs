/*
 * Defines one internal constant, VERSION, set to 0x33.
 */
namespace TELLERA {
	namespace PMU {
		internal static class EGSchemeManagerVersion {
			public const uint VERSION = 0x33;
		};
	}

}
