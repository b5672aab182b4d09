/*
 * Four supply tamper states, using the same 0 to 3 codes as the depletion states.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENSupplyTamperState
    {
        OFF         = 0x00,
        OFFARMED    = 0x01,
        ON          = 0x02,
        UNCHANGED   = 0x03
    }

    #endregion Enumerations
}
