/*
 * Marker attribute with no members, used at most once per class and inherited by subclasses.
 */
using System;

namespace TELLERA.PMU
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ECPagePlugInAttribute : Attribute
    {
    }
}
