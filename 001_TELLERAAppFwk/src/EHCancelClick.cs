namespace TELLERA.AppFwk
{
    /// <summary>
    /// Cancel handler of ECFormFooter; setting CancelClose keeps the form open.
    /// </summary>
    public delegate void EHCancelClick(object pSender, ECCancelClickEventArgs pArgs);

}
