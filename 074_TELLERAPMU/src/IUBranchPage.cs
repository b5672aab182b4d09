/*
 * Declares a form whose page list is write-only, with no getter to read it back.
 */
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IUBranchPage Interface
    public interface IUBranchPage
        :IUForm
    {
	    // properties
        List<IEPage> Pages { set; }
    }  // End of IUBranchPage Interface
    #endregion IUBranchPage Interface


}
