/*
 * Carries the same three values as the A1120 default text, but it is not persisted and its
 * DisplayID is settable.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1120DisplayHelperItem : IEBase
    {
        #region Properties

        ENA1120DisplayDefaults DisplayID { get; set; }
        string EnglishText { get; set; }
        string OBISText { get; set; }

        #endregion Properties
    }
}
