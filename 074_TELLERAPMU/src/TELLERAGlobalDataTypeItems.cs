using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
}
