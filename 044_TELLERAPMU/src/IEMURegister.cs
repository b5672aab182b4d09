/*
 * Defines a persisted, viewable register with its index, raw item and scaled value.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMURegister : IEView, IEPersisted
    {
        double Register { get; }

        int Index { get; }

        IEPMUItem<ulong> RegisterItem { get; }


    }
}
