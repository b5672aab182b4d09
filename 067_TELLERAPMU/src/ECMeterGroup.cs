/*
 * Holds a named group of meter types belonging to one meter family. InCompatibility reports
 * whether any type in the group shares a meter-type value with a given list.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMeterGroup : ECBase, IEMeterGroup
    {
        private String FName = "";
        /// <summary>
        /// Created once per group and returned by Meters as the same object each time, so callers
        /// fill the group by adding to that list.
        /// </summary>
        private IEMeterTypeList FMeters = EGMeterType.Factory.NewMeterTypeList();
        private ENMeterFamily FFamily = ENMeterFamily.Electricity;

        #region IEMeterGroup Members

        public ECMeterGroup(String pName, ENMeterFamily pFamily)
        {
            FName = pName;
            FFamily = pFamily;
        }

        /// <summary>
        /// Compares every pair of entries and returns true on the first matching MeterType value.
        /// Both loops break as soon as a match is found. If either list is empty, the result is
        /// false.
        /// </summary>
        public Boolean InCompatibility(IEMeterTypeList pMeterTypes)
        {
            Boolean result = false;
            foreach (IEMeterType vMeterType in this.Meters)
            {
                foreach (IEMeterType vType in pMeterTypes)
                    if (vMeterType.MeterType == vType.MeterType)
                    {
                        result = true;
                        break;
                    }
                if (result)
                    break;
            }
            return result;
        }

        public ENMeterFamily Family
        {
            get { return FFamily; }
        }

        public IEMeterTypeList Meters
        {
            get { return FMeters; }
        }

        public string Name
        {
            get { return FName; }
        }

        #endregion
    }
}
