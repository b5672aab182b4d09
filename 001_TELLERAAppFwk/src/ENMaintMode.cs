/*
 * Declares five maintenance modes, stored in IUMaintainItem.Mode.
 */
namespace TELLERA.AppFwk
{

    public enum ENMaintMode
    {

        Create,

        View,

        Amend,

        Copy,

        Delete

    }

}
