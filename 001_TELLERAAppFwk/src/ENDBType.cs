/*
 * Names the database back ends. Only one, SQLServerCompact, is declared.
 */
namespace TELLERA.AppFwk
{

    public enum ENDBType
    {

        SQLServerCompact

    }

}
