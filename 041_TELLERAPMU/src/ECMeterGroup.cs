/*
 * Named group of meter types belonging to one family. The meter list is created empty and filled
 * by callers through Meters. InCompatibility checks whether any of the group's types also appears
 * in another list.
 */
using System;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMeterGroup : ECBase, IEMeterGroup
    {
        #region Members
        private readonly String FName = "";
        private readonly IEMeterTypeList FMeters = EGMeterType.Factory.NewMeterTypeList();
        private readonly ENMeterFamily FFamily = ENMeterFamily.Undefined;
        #endregion //Members

        #region Construction
        public ECMeterGroup(String pName, ENMeterFamily pFamily)
        {
            this.FName = pName;
            this.FFamily = pFamily;
        }
        #endregion //Construction

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "Meters", FMeters);
            AddDebugData(pNode, "Family", FFamily);
        }
        #endregion //Protected

        #region Public
        #region IEMeterGroup Members

        /// <summary>
        /// Compares by MeterType value, not by object. It stops at the first group type found in
        /// the given list. An empty group or an empty list gives false. Example: a group holding
        /// types X and Y, checked against a list holding Y, returns true once it reaches Y.
        /// </summary>
        public bool InCompatibility(IEMeterTypeList pMeterTypes)
        {
            bool aResult = false;
            foreach (IEMeterType aGroupMT in Meters)
            {
                aResult |= pMeterTypes.Any((IEMeterType pItem) => { return (aGroupMT.MeterType == pItem.MeterType); });
                if (aResult)
                {
                    break;
                }
            }

            return aResult;
        }

        public ENMeterFamily Family
        {
            get { return FFamily; }
        }

        public IEMeterTypeList Meters
        {
            get { return FMeters; }
        }

        public String Name
        {
            get { return FName; }
        }

        #endregion
        #endregion //Public
    }
}
