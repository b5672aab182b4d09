/*
 * A disposable editor that reports whether it is populating and sets a given Windows Forms control
 * to read-only or editable.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public interface IEDLMSTariffEditor : IEPMUEditor, IDisposable
    {
        bool IsPopulating { get; }
        void SetState(Control pComponent, bool pIsReadOnly);
    }
}
