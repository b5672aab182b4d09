/*
 * Holds the same three fields as IEA1120DisplayDefaultText, all settable, but extends only IEBase.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1120DisplayHelperItem : IEBase
    {
        ENA1120DisplayDefaults DisplayID { get; set; }
        string EnglishText { get; set; }
        string OBISText { get; set; }
    }
}
