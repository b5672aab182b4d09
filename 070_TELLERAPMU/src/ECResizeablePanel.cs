using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// The panel page editors stack their sections in; each section is docked and sized by its
    /// editor.
    /// </summary>
    public class ECResizeablePanel : Panel
    {
    }
}
