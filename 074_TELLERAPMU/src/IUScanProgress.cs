using System;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IUScanProgress Interface
    // View the Scan Progress
    public interface IUScanProgress
        :IUForm
    {
	    // behaviours
        void AddComment(String pText);
        /// <summary>
        /// Cancelled is the only value the form hands back. The file and scheme names are set-only.
        /// </summary>
        void SetFinished();
        // properties
        String ScannedFileName { set; }
        String ScannedScheme { set; }
        Boolean Cancelled { get; }
    }  // End of IUScanProgress Interface
    #endregion IUScanProgress Interface

}
