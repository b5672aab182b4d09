/*
 * Lists four IrDA port baud rates as codes 0 to 3, plus a version constant.
 */
namespace TELLERA.PMU
{
	using System;

	public enum ENHardwareIrDAPortBaudRate
	{
		BPS2400 = 0,
		BPS4800 = 1,
		BPS9600 = 2,
		BPS19200 = 3,
	}

	internal static class EGSchemeManagerVersion
	{
		public const UInt32 VERSION = 0x000000033;
	}
}
