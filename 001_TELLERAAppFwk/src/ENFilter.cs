/*
 * Declares three values held by IEFilterItem.Type: Exact, Anywhere and Start.
 */
namespace TELLERA.AppFwk
{

    public enum ENFilter
    {

        Exact,

        Anywhere,

        Start

    }

}
