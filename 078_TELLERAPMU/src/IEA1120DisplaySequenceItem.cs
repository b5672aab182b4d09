/*
 * A persisted, viewable display sequence entry with a get-only channel and index and a settable
 * display ID and texts. It also exposes byte and definition item wrappers and operations to clear,
 * copy, and update format and units.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1120DisplaySequenceItem : IEPersisted, IEView
    {
        byte Channel { get; }
        ENA1120DisplayDefaults DisplayID { get; set; }
        string EnglishText { get; set; }
        int Index { get; }
        string OBISText { get; set; }
        IEPMUItem<byte> DisplayIDItem { get; }
        IEPMUItem<IEDisplayDefinitionA1120> DisplayDefinitionItem { get; }
        void Clear();
        void CopyFrom(IEA1120DisplaySequenceItem pSource);
        void UpdateFormat();
        void UpdateUnits();
    }
}
