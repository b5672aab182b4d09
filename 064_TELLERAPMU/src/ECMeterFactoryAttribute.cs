/*
 * Marker attribute that EGMeter.Factory uses to find the meter factory class.
 */
using System;

namespace TELLERA.PMU
{
    [global::System.AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ECMeterFactoryAttribute : Attribute
    {
    }
}
