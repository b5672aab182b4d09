namespace TELLERA.AppFwk
{

    /// <summary>
    /// Actions a UIBrowser offers, each shown as one button.
    /// </summary>
    public enum ENBrowserMode
    {

        Select,

        Create,

        View,

        Amend,

        Delete,

        Copy

    }

}
