/*
 * A persisted, viewable text entry with a read-only DefaultTextType and a settable Text.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1700DisplayDefaultText : IEPersisted, IEView, IEBase
    {
        #region Properties

        ENA1700DefaultText DefaultTextType { get; }
        string Text { get; set; }

        #endregion Properties
    }
}
