/*
 * Declares two values, All and Any, held by IEFilterItem.Match.
 */
namespace TELLERA.AppFwk
{

    public enum ENMatch
    {

        All,

        Any

    }

}
