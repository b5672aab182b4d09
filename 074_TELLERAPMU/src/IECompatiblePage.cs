/*
 * View giving a page's name and its scheme type, as both enum and name.
 */
using System.Windows.Forms;
using TELLERA.Database;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IECompatiblePage : IEView
    {
        string Name { get; }
        ENSchemeType SchemeType { get; }
        string SchemeTypeName { get; }
    }

}
