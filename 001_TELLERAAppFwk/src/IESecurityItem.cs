/*
 * Read-only securable item: ID, name, and strings of access levels and default levels.
 */
namespace TELLERA.AppFwk
{
    public interface IESecurityItem
    {

        int ItemID { get;}

        string ItemName { get; }

        string AccessLevels { get; }

        string DefaultLevels { get; }
   }

}
