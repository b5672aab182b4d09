/*
 * Tags the class EGScheme.Manager instantiates as the scheme manager.
 */
using System;

namespace TELLERA.PMU {
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECSchemeManagerAttribute : Attribute {
		
		public ECSchemeManagerAttribute() { }
	}
}
