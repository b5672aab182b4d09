/*
 * A read-only display element identified by ID, class, OBIS code, attribute and data index, with a
 * description. SubItems holds child elements of the same type, so elements can nest as a tree.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDisplayElement : IEBase
    {
        uint ID { get; }
        ushort Class { get; }
        string OBISCode { get; }
        sbyte Attribute { get; }
        ushort DataIndex { get; }
        string Description { get; }
        List<IEDisplayElement> SubItems { get; }
    }
}
