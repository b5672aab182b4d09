/*
 * Defines two byte-backed enums, transformer type Single or Poly and secondary configuration Y or
 * Delta, each numbered from zero.
 */
using System;


namespace TELLERA.PMU {
	public enum ENTransformerType : byte {
		Single,
        Poly
	}

	public enum ENSecondaryConfig : byte {
		Y,
		Delta
	}
}
