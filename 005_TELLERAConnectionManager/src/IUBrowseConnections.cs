using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{    
    /// <summary>
    /// UI Interface - browse for a connection in the database
    /// </summary>
    public interface IUBrowseConnections : IUForm
    {      
        /// <summary>
        /// The connection the user chose in the browser, if any.
        /// </summary>
        IEConnection SelectedItem {get;} 
    }
}
