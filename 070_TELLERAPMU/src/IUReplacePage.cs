/*
 * Form contract that takes compatible pages through a setter and gives back a replace action and a
 * page through getters.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IUReplacePage : IUForm
    {
        IECompatiblePageList CompatiblePages { set; }

        ENPageReplaceAction ReplaceAction { get; }
        IECompatiblePage Page { get; }
    }
}
