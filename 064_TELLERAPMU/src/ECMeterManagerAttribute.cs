/*
 * Marker attribute that EGMeter.Manager uses to find the meter manager class.
 */
using System;

namespace TELLERA.PMU
{
    [global::System.AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ECMeterManagerAttribute : Attribute
    {
    }
}
