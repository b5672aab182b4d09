/*
 * Shared base under ECMTA1120VFamily that offers exactly one load-profiling selection, the value
 * false with its text form. A new list is built on every read.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECMTA1120Family : ECMTA1120Base
    {
        protected ECMTA1120Family(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        public override List<IESelection<bool>> LoadProfilingSelections => new List<IESelection<bool>> { EGFwk.Factory.NewSelection<bool>(EGFwk.ToText(false), false) };
    }
}
