/*
 * Immutable holder of a script action and a rate for use in the UI; AddDebugData writes both
 * values into debug XML.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECScriptActionUIHelper : ECBase
    {
        readonly ENScriptActions FAction;
        readonly ushort FRate;

        /// <summary>
        /// Both values are set only here and never change afterwards.
        /// </summary>
        public ECScriptActionUIHelper(ENScriptActions pAction, ushort pRate)
        {
            FAction = pAction;
            FRate = pRate;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Action", FAction);
            AddDebugData(pNode, "Rate", FRate);
        }

        public ENScriptActions Action
        {
            get { return FAction; }
        }

        public ushort Rate
        {
            get { return FRate; }
        }
    }
}
