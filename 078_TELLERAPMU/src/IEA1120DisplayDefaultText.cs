/*
 * A persisted, viewable record with a get-only display ID and settable English and OBIS text.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1120DisplayDefaultText : IEPersisted, IEView
    {
        ENA1120DisplayDefaults DisplayID { get; }
        string EnglishText { get; set; }
        string OBISText { get; set; }
    }
}
