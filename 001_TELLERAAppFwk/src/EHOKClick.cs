namespace TELLERA.AppFwk
{
    /// <summary>
    /// OK handler of ECFormFooter; setting CancelClose keeps the form open.
    /// </summary>
    public delegate void EHOKClick(object pSender, ECOKClickEventArgs pArgs);

}
