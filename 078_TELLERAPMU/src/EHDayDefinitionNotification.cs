/*
 * Declares a callback that receives the day definition raising the notification.
 */
#region Using Directives


#endregion

namespace TELLERA.PMU
{
    #region Public Delegates

    public delegate void EHDayDefinitionNotification(IEDayDefinition pSender);

    #endregion
}
