/*
 * Event arguments carrying one integer, the selected tab, when a tab changes.
 */
#region Namespace references.
using System;
using TELLERA.AppFwk;
#endregion

#region Namespace

namespace TELLERA.PMU
{
    public class TabChangedArgs : EventArgs
    {
        public int TabSelected { get; set; }
    }
}
#endregion
