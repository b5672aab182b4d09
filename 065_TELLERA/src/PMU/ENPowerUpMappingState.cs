/*
 * Defines two states with default numbering, so Active is 0 and Reactive is 1.
 */
namespace TELLERA.PMU
{
    public enum ENPowerUpMappingState
    {
        Active, Reactive
    }
}
