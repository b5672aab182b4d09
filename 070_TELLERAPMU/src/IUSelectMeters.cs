/*
 * Form contract with a settable list of meter selections and a separate read-only list of selected
 * meters.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IUSelectMeters : IUForm
    {
        List<IEMeterSelection> Selections { get; set; }

        List<IEMeterSelection> SelectedMeters { get; }
    }
}
