/*
 * Read-only snapshot of five state flags, the argument to both SetState methods.
 */
namespace TELLERA.AppFwk
{
    public interface IEState
    {

        bool IsNew { get; }

        bool IsDirty { get; }

        bool IsDeleted { get; }

        bool RemoveDeletionsFromList { get; }

        bool IsPostSave { get; }

    }

}
