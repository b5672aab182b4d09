/*
 * Meter tree item kinds; Root through TrashCan equal EGMeter's tree root ID constants.
 */
namespace TELLERA.PMU
{
    public enum ENMeterTreeItemType
    {
        Root = 0
        , MeterFolder = 1
        , ImportFolder = 2
        , TrashCan = 3
        , Meter = 4
    }
}
