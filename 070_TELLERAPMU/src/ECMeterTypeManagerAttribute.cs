/*
 * Tags the class EGMeterType.Manager looks up as the meter type manager.
 */
using System;

namespace TELLERA.PMU {
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECMeterTypeManagerAttribute : Attribute {
		
		public ECMeterTypeManagerAttribute() { }
	}
}
