/*
 * Form contract with a settable list of scheme selections and a separate read-only list of
 * selected schemes.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IUSelectSchemes : IUForm
    {
        List<IESchemeSelection> Selections { get; set; }

        List<IESchemeSelection> SelectedSchemes { get; }
    }
}
