/*
 * Declares four delegates that all take a scheme name string and return nothing. The scheme
 * manager form uses two of them for its opened and closed events. The form can also show an editor
 * for a named scheme and apply security.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public delegate void SchemeClosedHandler(string schemeName);
    public delegate void SchemeOpenedHandler(string schemeName);
    public delegate void SchemeManagerSchemeOpenedHandler(string schemeName);
    public delegate void SchemeManagerSchemeClosedHandler(string schemeName);

    public interface IUSchemeManager : TELLERA.AppFwk.IUForm
    {
        event SchemeManagerSchemeOpenedHandler SchemeOpened;
        event SchemeManagerSchemeClosedHandler SchemeClosed;

        void ShowSchemeEditor(string schemeName);
        void ApplySecurity();
    }
}
