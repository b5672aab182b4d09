/*
 * Holds an immutable pairing of a scheme type and an output format, both fixed by the constructor
 * and exposed read-only. AddDebugData writes the two values into a debug XML node under readable
 * labels.
 */
using System;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECOutputOption : ECBase, IEOutputOption
    {
        private readonly ENSchemeType FSchemeType;
        private readonly ENOutputFormat FOutputFormat;

        public ECOutputOption(ENSchemeType pSchemeType, ENOutputFormat pOutputFormat)
        {
            FSchemeType = pSchemeType;
            FOutputFormat = pOutputFormat;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Scheme Type", FSchemeType);
            AddDebugData(pNode, "Output Format", FOutputFormat);
        }

        public ENSchemeType SchemeType
        {
            get { return FSchemeType; }
        }

        public ENOutputFormat OutputFormat
        {
            get { return FOutputFormat; }
        }
    }
}
