/*
 * Public security contract with per-item checks for amend, copy, create, delete, execute, maintain
 * and view. It offers four Logon overloads, taking either credentials or dialog options, and
 * reports on the logged-on user.
 */
namespace TELLERA.AppFwk
{

    public interface IESecurityManager
    {

        bool CanAmend(int pItemID);

        bool CanCopy(int pItemID);

        bool CanCreate(int pItemID);

        bool CanDelete(int pItemID);

        bool CanExecute(int pItemID);

        bool CanMaintain(int pItemID);

        bool CanView(int pItemID);

        bool Logon(string pUserName, string pPassword);

        bool Logon(bool pUseUserName);

        bool Logon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName, bool pObscurePassword, uint pMaxAttempts);

        bool Logon(bool pObscurePassword, uint pMaxAttempts);


        bool IsUserLoggedOn { get; }

        string LoggedOnUserDescription { get; }

        string LoggedOnUserName { get; }

   }

}
