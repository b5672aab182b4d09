/*
 * Tags the class EGMeterType.Factory looks up as the meter type factory.
 */
using System;

namespace TELLERA.PMU {
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECMeterTypeFactoryAttribute : Attribute {
		
		public ECMeterTypeFactoryAttribute() { }
	}
}
