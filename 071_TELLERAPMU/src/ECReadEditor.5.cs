using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.CommsCommon;

namespace TELLERA.PMU
{
    public partial class ECReadEditor : ECPMUEditor
    {
    }
}
