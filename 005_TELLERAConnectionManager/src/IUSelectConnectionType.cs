using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// UI Interface - select a new connection type.
    /// </summary>
    public interface IUSelectConnectionType : IUForm
    {
        /// <summary>
        /// The connection type picked from the list in Selections.
        /// </summary>
        ENConnectionType SelectedType { get; }
        IESelectionList  Selections {get; set;}        
    }
}
