/*
 * Handler signature for IEMeterManager.OnMeterDeleted; it receives the deleted meter's ID.
 */
using System;

namespace TELLERA.PMU
{
    public delegate void EHMeterDeleted(Int32 pMeterID);
}
