/*
 * Form contract pairing a settable list of connection type selections with a read-only selected
 * type.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IUSelectConnectionType : IUForm
    {
        List<IESelection<ENConnectionType>> Selections { get; set; }

        ENConnectionType SelectedType { get; }
    }
}
