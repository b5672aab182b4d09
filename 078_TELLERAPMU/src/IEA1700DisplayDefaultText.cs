/*
 * A persisted, viewable record holding settable text for a get-only default text type.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1700DisplayDefaultText : IEPersisted, IEView
    {
        ENA1700DefaultText DefaultTextType { get; }
        string Text { get; set; }
    }
}
