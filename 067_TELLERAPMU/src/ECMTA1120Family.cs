using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract base class for the A1120 meter family
    /// </summary>
    abstract class ECMTA1120Family : ECMTPolyPhase
    {
        /// <summary>
        /// Offers only the "off" choice, so an A1120 meter can never be configured to record load
        /// profiles.
        /// </summary>
        public override IESelectionList LoadProfilingSelections
        {
            get
            {
                var result = EGGlobal.Factory.NewSelectionList();

                // The stored value is false, and its label comes from BoolToDesc(false).
                result.Add(EGGlobal.Factory.NewSelection(ECLib.BoolToDesc(false), false));
                return result;
            }
        }
    }
}
