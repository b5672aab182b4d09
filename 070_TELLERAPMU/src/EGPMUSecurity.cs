using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Access checks on the PMU security items for the logged-on user.
    /// </summary>
    public static class EGPMUSecurity
    {
        public static bool CanAmend(ENSecurityItem pItem)
        {
            return EGFwk.SecurityManager.CanAmend((int)pItem);
        }

        public static bool CanExecute(ENSecurityItem pItem)
        {
            return EGFwk.SecurityManager.CanExecute((int)pItem);
        }

        public static bool CanView(ENSecurityItem pItem)
        {
            return EGFwk.SecurityManager.CanView((int)pItem);
        }
    }
}
