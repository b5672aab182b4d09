/*
 * Enumerates drag modes: move, stretch either end, create, or nothing.
 */
namespace TELLERA.PMU
{
    public enum DragModeEnum
    {
        Move,
        StretchStart,
        StretchEnd,
        Create,
        Nothing
    }
}
