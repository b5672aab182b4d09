/*
 * Declares a write scheme type that adds no behaviour of its own. Both constructors pass their
 * arguments straight to ECWriteScheme: one passes default meter types, a meter family and an
 * editor parent, and the other passes an existing ID with the editor parent.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    internal class ECClearBatteryElapsedFlagScheme : ECWriteScheme, IEClearBatteryElapsedFlagScheme, IESchemeBase, IEPersisted, IEView, IEBase
    {
        public ECClearBatteryElapsedFlagScheme(IEDBConnection pDB, IEnumerable<ENMeterType> pDefaults, ENMeterFamily pFamily, Control pEditorParent) : base(pDB, pDefaults, pFamily, pEditorParent)
        {
        }

        public ECClearBatteryElapsedFlagScheme(IEDBConnection pDB, int pID, Control pEditorParent) : base(pDB, pID, pEditorParent)
        {
        }
    }
}
