/*
 * Carries one input's settings as public fields and writes each of them into an XML debug node
 * through its AddDebugData override, under a readable label. No field is checked here, and Units
 * starts as an empty string rather than null.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECV2Input : ECBase
    {

        #region Public Fields
        public bool IsIncluded;
        public byte Mode;
        public uint Factor;
        public ulong Offset;
        public bool OffsetEnabled;
        public string Units = "";
        public byte CumFirst;
        public byte CumLen;
        public byte CumDP;
        public byte DemFirst;
        public byte DemLen;
        public byte DemDP;
        #endregion

        #region Override Methods

        /// <summary>
        /// Passes each of the twelve fields, with its label, to the three-argument AddDebugData
        /// overload, one call per field in declaration order.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Is Included", IsIncluded);
            AddDebugData(pNode, "Mode", Mode);
            AddDebugData(pNode, "Factor", Factor);
            AddDebugData(pNode, "Offset", Offset);
            AddDebugData(pNode, "Offset Enabled", OffsetEnabled);
            AddDebugData(pNode, "Units", Units);
            AddDebugData(pNode, "Cum First", CumFirst);
            AddDebugData(pNode, "Cum Len", CumLen);
            AddDebugData(pNode, "Cum DP", CumDP);
            AddDebugData(pNode, "Dem First", DemFirst);
            AddDebugData(pNode, "Dem Len", DemLen);
            AddDebugData(pNode, "Dem DP", DemDP);
        }

        #endregion
    }
}
