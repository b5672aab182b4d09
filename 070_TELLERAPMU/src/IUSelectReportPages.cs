/*
 * Form contract exposing its selected pages as a read-only list.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IUSelectReportPages : IUForm
    {
        List<IEPage> SelectedPages { get; }
    }
}
