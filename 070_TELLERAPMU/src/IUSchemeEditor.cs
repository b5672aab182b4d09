/*
 * Form contract holding a settable scheme, two read-only saved flags and a Control that serves as
 * the editor's parent.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public interface IUSchemeEditor : TELLERA.AppFwk.IUForm
    {
        IESchemeBase Scheme { get; set; }

        bool SchemeSaved { get; }
        bool SchemeSavedAs { get; }

        Control EditorParent { get; }
    }
}
