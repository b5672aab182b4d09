/*
 * Holds a channel's phase, value and storage configuration for an instrumentation profile and
 * reports them into an XML debug node through the base class's debug hook; the three properties
 * only read and write the matching private fields.
 */
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    internal class ECInstrumentationProfileChannelConfig : TELLERA.AppFwk.ECBase
    {
        /// <summary>
        /// Private members
        /// </summary>
        ENPhaseConfiguration FPhaseConfiguration;
        ENValueConfiguration FValueConfiguration;
        ENStorageConfiguration FStorageConfiguration;

        /// <summary>
        /// Add debug data
        /// </summary>
        /// <param name="pNode"></param>
        protected override void AddDebugData(XmlNode pNode)
        {
            // The three settings are written in this order under fixed labels; a field added to
            // the class appears in debug output only if a line is added here.
            AddDebugData(pNode, "Phase Configuration", FPhaseConfiguration);
            AddDebugData(pNode, "Value Configuration", FValueConfiguration);
            AddDebugData(pNode, "Storage Configuration", FStorageConfiguration);
        }

        /// <summary>
        /// Phase numbers
        /// </summary>
        public ENPhaseConfiguration PhaseConfiguration
        {
            get { return FPhaseConfiguration; }
            set { FPhaseConfiguration = value; }
        }

        /// <summary>
        /// Value type numbers
        /// </summary>
        public ENValueConfiguration ValueConfiguration
        {
            get { return FValueConfiguration; }
            set { FValueConfiguration = value; }
        }

        /// <summary>
        /// Like the other two properties, the setter stores whatever value it is given, with no
        /// checking.
        /// </summary>
        public ENStorageConfiguration StorageConfiguration
        {
            get { return FStorageConfiguration; }
            set { FStorageConfiguration = value; }
        }
    }
}
