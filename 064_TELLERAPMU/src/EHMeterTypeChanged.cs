/*
 * Handler signature for IEMeterManager.OnMeterTypeChanged; it receives the meter ID and the new
 * type.
 */
using System;

namespace TELLERA.PMU
{
    public delegate void EHMeterTypeChanged(Int32 pMeterID, ENMeterType pNewType);
}
