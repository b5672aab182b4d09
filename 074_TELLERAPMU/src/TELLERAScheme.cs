using System.Windows.Forms;
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
}
