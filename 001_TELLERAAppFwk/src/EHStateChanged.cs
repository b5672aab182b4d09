namespace TELLERA.AppFwk
{
    /// <summary>
    /// Raised by ECPersisted whenever its new, dirty or deleted state changes.
    /// </summary>
    public delegate void EHStateChanged(object pSender, ENStateChange pStateChange);

}
