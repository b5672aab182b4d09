/*
 * Holds one unsigned 32-bit constant, VERSION, fixed at 51, and no logic.
 */
using System;
using System.Windows.Forms;


namespace TELLERA.PMU {
	internal static class EGSchemeManagerVersion {
		public const UInt32 VERSION = 51;
	}
}
