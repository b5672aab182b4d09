/*
 * Tags the class EGScheme.Factory instantiates as the scheme factory.
 */
using System;

namespace TELLERA.PMU {
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECSchemeFactoryAttribute : Attribute {
		
		public ECSchemeFactoryAttribute() { }
	}
}
