using TELLERA.Database;
using TELLERA.Base;
using System.Windows.Forms;

namespace TELLERA.PMU
{
}
