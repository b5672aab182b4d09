/*
 * Describes one meter family: its type, name, default model code, and the scheme types and output
 * formats it supports. All values are set once in the constructor, and the two membership tests
 * scan the stored arrays.
 */
using System;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMeterFamily : ECBase, IEMeterFamily
    {
        #region Members
        private readonly ENMeterFamily FType = ENMeterFamily.Undefined;
        private readonly String FName = "";
        private readonly ENSchemeType[] FSchemeTypes;
        private readonly ENOutputFormat[] FOutputFormats;
        private readonly String FDefaultModelCode = "";
        #endregion //Members

        #region Construction
        /// <summary>
        /// The arrays are kept by reference, not copied, so later changes to the caller's arrays
        /// show up here.
        /// </summary>
        public ECMeterFamily(ENMeterFamily pType, String pName, ENSchemeType[] pSchemeTypes,
                             ENOutputFormat[] pOutputFormats, String pDefaultModelCode)
        {
            this.FType = pType;
            this.FName = pName;
            this.FSchemeTypes = pSchemeTypes;
            this.FOutputFormats = pOutputFormats;
            this.FDefaultModelCode = pDefaultModelCode;
        }
        #endregion //Construction

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Type", FType);
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "Scheme Types", FSchemeTypes);
            AddDebugData(pNode, "Output Formats", FOutputFormats);
            AddDebugData(pNode, "Default Model Code", FDefaultModelCode);
        }
        #endregion //Protected

        #region Public
        #region IEMeterFamily Members

        /// <summary>
        /// Linear scan; returns true if any entry equals the given scheme type. An empty array
        /// gives false.
        /// </summary>
        public bool SupportsSchemeType(ENSchemeType pSchemeType)
        {
            return SchemeTypes.Any((ENSchemeType pValue) => { return (pValue == pSchemeType); });
        }

        /// <summary>
        /// Output formats have no property, so this test is the only way to read them.
        /// </summary>
        public bool SupportsOutputFormat(ENOutputFormat pOutputFormat)
        {
            return FOutputFormats.Any((ENOutputFormat pValue) => { return (pValue == pOutputFormat); });
        }

        public ENMeterFamily FamilyType
        {
            get { return FType; }
        }

        public String Name
        {
            get { return FName; }
        }

        public ENSchemeType[] SchemeTypes
        {
            get { return FSchemeTypes; }
        }

        public String DefaultModelCode
        {
            get { return FDefaultModelCode; }
        }

        #endregion
        #endregion //Public
    }
}
