/*
 * Named set of meter groups for one family. Only the name and family are fixed when the set is
 * built, and the group list starts empty.
 */
using System;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMeterGroupSet : ECBase, IEMeterGroupSet
    {
        #region Members
        private readonly String FName = "";
        /// <summary>
        /// Created here and never replaced. Groups returns this same list, so callers add groups to
        /// it directly.
        /// </summary>
        private readonly IEMeterGroupList FGroups = EGMeterType.Factory.NewMeterGroupList();
        private readonly ENMeterFamily FFamily = ENMeterFamily.Undefined;
        #endregion //Members

        #region Construction
        public ECMeterGroupSet(String pName, ENMeterFamily pFamily)
        {
            this.FName = pName;
            this.FFamily = pFamily;
        }
        #endregion //Construction

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "Groups", FGroups);
            AddDebugData(pNode, "Family", FFamily);
        }
        #endregion //Protected

        #region Public
        #region IEMeterGroupSet

        public ENMeterFamily Family
        {
            get { return FFamily; }
        }

        public IEMeterGroupList Groups
        {
            get { return FGroups; }
        }

        public String Name
        {
            get { return FName; }
        }

        #endregion
        #endregion //Public
    }
}
