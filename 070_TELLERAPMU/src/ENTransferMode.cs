/*
 * Transfer modes 0 to 3; an unset field reads as Normal.
 */
namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENTransferMode
    {
        Normal  = 0,
        Import  = 1,
        Export  = 2,
        Copy    = 3
    }

    #endregion Enumerations
}
