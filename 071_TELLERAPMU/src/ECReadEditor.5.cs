using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECReadEditor : ECPMUEditor
    {
    }
}
