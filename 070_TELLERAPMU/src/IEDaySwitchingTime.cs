/*
 * A comparable switching time at a ushort Minutes value. Rates are turned on or off by number and
 * read back as a uint ActiveRates and a byte ActiveMDs.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDaySwitchingTime : IEBase , IComparable<IEDaySwitchingTime>
    {
        void RateOn(int pRate);
        void RateOff(int pRate);
        ushort Minutes { get; }
        uint ActiveRates { get; }
        byte ActiveMDs { get; }
    }
}
