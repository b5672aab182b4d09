/*
 * Declares three outcomes, Save, Discard and Cancel, with implicit values 0 to 2.
 */
namespace TELLERA.AppFwk
{

    public enum ENSaveChanges
    {

        Save,

        Discard,

        Cancel

    }

}
