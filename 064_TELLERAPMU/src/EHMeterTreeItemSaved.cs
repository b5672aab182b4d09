/*
 * Handler signature for IEMeterManager.OnMeterTreeItemSaved; it receives the saved tree item's ID.
 */
using System;

namespace TELLERA.PMU
{
    public delegate void EHMeterTreeItemSaved(Int32 pMeterTreeItemID);
}
