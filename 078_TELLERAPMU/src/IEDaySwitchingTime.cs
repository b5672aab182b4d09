using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A switching time within a day, referenced by day offset
    /// </summary>
    public interface IEDaySwitchingTime : IEBase
    {
        /// <summary>
        /// Set the specified rate's switch flag
        /// </summary>
        /// <param name="pRate">Rate to set</param>
        void RateOn(int pRate);

        /// <summary>
        /// Remove the specified rate's switch by flag
        /// </summary>
        /// <param name="pRate">Rate to remove</param>
        void RateOff(int pRate);
       
        /// <summary>
        /// Minute offset of the switch within a day
        /// </summary>
        ushort Minutes { get; }

        /// <summary>
        /// Flags showing which tariff rates are active
        /// </summary>
        uint ActiveRates { get; }

        /// <summary>
        /// Flags showing which MDs are active
        /// </summary>
        byte ActiveMDs { get; }
    }
}
