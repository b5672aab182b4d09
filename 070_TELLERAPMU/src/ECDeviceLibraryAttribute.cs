using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// This attribute classifies types that can be loaded
    /// as device libraries.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ECDeviceLibraryAttribute : Attribute
    {
    }
}
