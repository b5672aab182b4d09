/*
 * Declares an editor form holding one scheme, with read-only flags for whether it was saved or
 * saved as.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IUSchemeEditor Interface
    public interface IUSchemeEditor
        :IUForm
    {
        IESchemeBase Scheme { get; set; }
        Boolean SchemeSaved { get; }
        Boolean SchemeSavedAs { get; }
    }  // End of IUSchemeEditor Interface
    #endregion IUSchemeEditor Interface
}
