/*
 * Form contract with two entry points: a scan over a list of file tasks with an auto-scan flag,
 * and an import from one file name.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public interface IUScanProgress : IUForm
    {
        void StartScan(List<IEScanFileTask> pTasks, bool pIsAutoScan);
        void StartImport(string pFileName);
    }
}
