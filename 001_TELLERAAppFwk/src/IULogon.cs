/*
 * Logon form that exposes only LogonOK beyond IUForm.
 */
namespace TELLERA.AppFwk
{

    public interface IULogon : IUForm
    {

        bool LogonOK { get; }

   }

}
