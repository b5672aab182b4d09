/*
 * Persisted list contract: a dirty flag, a live count, and Save, SetState and Validate.
 */
namespace TELLERA.AppFwk
{
    public interface IEPersistedList : IEViewList, IEList
    {

        bool IsDirty { get;}

        int LiveCount { get;}

        void Save();

        void SetState(IEState pState);

        void Validate();

   }

}
