using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	//=========================================================================
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECMeterListManagerAttribute : Attribute
	{ }
}
