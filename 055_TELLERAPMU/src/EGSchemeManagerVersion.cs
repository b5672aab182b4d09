using System;

namespace TELLERA.PMU
{
	/// <summary>
	/// Leading zeros do not make a C# literal octal, so VERSION equals decimal 51.
	/// </summary>
	internal static class EGSchemeManagerVersion
	{
		/// <summary>
		/// Version mit Phaseninformation in den Ausleseschalter.
		/// </summary>
		public const uint VERSION = 00000051;
	}
}
