/*
 * Plain data holder for one AS300 Spain load profile period: a timestamp, a status byte, and
 * active and reactive energy values for each of the four quadrants.
 */
using System;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECLoadProfilePeriodAS300Spain : ECBase, IELoadProfilePeriodAS300Spain
    {
        #region Constants
        private const byte DEF_STATUS          = 0;
        private const UInt32 DEF_VALUE         = 0;
        #endregion //Constants

        #region Members
        /// <summary>
        /// Created once per instance with no setter. Callers change the timestamp by writing into
        /// this object, and that object is kept for the instance's whole life.
        /// </summary>
        private readonly IEDLMSDateTime FClock = EGCommsCommon.NewDLMSDateTime();
        private byte   FStatus              = DEF_STATUS;
        /// <summary>
        /// All six energy values start at zero and take any UInt32 value without checks.
        /// </summary>
        private UInt32 FActiveImport        = DEF_VALUE;
        private UInt32 FActiveExport        = DEF_VALUE;
        private UInt32 FReactiveQ1          = DEF_VALUE;
        private UInt32 FReactiveQ2          = DEF_VALUE;
        private UInt32 FReactiveQ3          = DEF_VALUE;
        private UInt32 FReactiveQ4          = DEF_VALUE;
        #endregion //Members

        #region Construction
        #endregion //Construction

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Clock", FClock);
            AddDebugData(pNode, "Status", FStatus);
            AddDebugData(pNode, "Active Import", FActiveImport);
            AddDebugData(pNode, "Active Export", FActiveExport);
            AddDebugData(pNode, "Reactive Q1", FReactiveQ1);
            AddDebugData(pNode, "Reactive Q2", FReactiveQ2);
            AddDebugData(pNode, "Reactive Q3", FReactiveQ3);
            AddDebugData(pNode, "Reactive Q4", FReactiveQ4);
        }
        #endregion //Protected

        #region Public
        #region IELoadProfilePeriodAS300Spain Members

        public IEDLMSDateTime Clock
        {
            get { return FClock; }
        }

        public byte Status
        {
            get { return FStatus; }
            set { FStatus = value; }
        }

        public UInt32 ActiveImport
        {
            get { return FActiveImport; }
            set { FActiveImport = value; }
        }

        public UInt32 ActiveExport
        {
            get { return FActiveExport; }
            set { FActiveExport = value; }
        }

        public UInt32 ReactiveQ1
        {
            get { return FReactiveQ1; }
            set { FReactiveQ1 = value; }
        }

        public UInt32 ReactiveQ2
        {
            get { return FReactiveQ2; }
            set { FReactiveQ2 = value; }
        }

        public UInt32 ReactiveQ3
        {
            get { return FReactiveQ3; }
            set { FReactiveQ3 = value; }
        }

        public UInt32 ReactiveQ4
        {
            get { return FReactiveQ4; }
            set { FReactiveQ4 = value; }
        }

        #endregion
        #endregion //Public
    }
}
