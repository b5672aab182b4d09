/*
 * Adds GetAll with an active-only switch to IEList, in non-generic and generic forms.
 */
namespace TELLERA.AppFwk
{
    public interface IEViewList : IEList
    {

        void GetAll(bool pActiveOnly);

    }


    public interface IEViewList<ETItemType> : IEList<ETItemType>, IEViewList
    {
    }

}
