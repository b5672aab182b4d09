/*
 * Form contract whose page list can be assigned but has no getter.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IUBranchPage : IUForm
    {
        List<IEPage> Pages { set; }
    }
}
