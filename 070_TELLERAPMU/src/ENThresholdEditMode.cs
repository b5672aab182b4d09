/*
 * The threshold edit state; Nothing, value 0, is what a fresh field holds.
 */
namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENThresholdEditMode
    {
        Nothing            = 0,
        AddNewThreshold    = 1,
        EditThresholds     = 2,
        DeleteThreshold    = 3
    }

    #endregion Enumerations
}
