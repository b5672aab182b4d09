/*
 * Handler signature for IEMeterManager.OnMeterRenamed; it receives the meter ID and the new name.
 */
using System;

namespace TELLERA.PMU
{
    public delegate void EHMeterRenamed(Int32 pMeterID, String pNewName);
}
