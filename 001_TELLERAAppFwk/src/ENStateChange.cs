/*
 * Declares six state-change values, MadeDirty through Undeleted, with implicit values 0 to 5.
 */
namespace TELLERA.AppFwk
{

    public enum ENStateChange
    {

                MadeDirty,

                MadeClean,

                MadeNew,

                Persisted,

                Deleted,

                Undeleted

    }

}
