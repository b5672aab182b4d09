/*
 * Four supply depletion states coded 0 to 3; OFF is the default.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    #region Enumerations


    public enum ENSupplyDepletionState
    {
        OFF         = 0x00,
        OFFARMED    = 0x01,
        ON          = 0x02,
        UNCHANGED   = 0x03
    }

    #endregion Enumerations
}
