/*
 * Pairs a meter type with a scheme type, both fixed at construction and exposed read-only.
 * ECSetCompatibilityList adds nothing to ECList, so it serves only as a typed collection of these
 * pairs.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One meter type under which a set is supported for one scheme type.
    /// </summary>
    internal class ECSetCompatibility : ECBase, IESetCompatibility
    {
        private readonly IEMeterType FMeterType;
        private readonly ENSchemeType FSchemeType;

        public ECSetCompatibility(IEMeterType pMeterType, ENSchemeType pSchemeType)
        {
            FMeterType = pMeterType;
            FSchemeType = pSchemeType;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Meter Type", FMeterType);
            AddDebugData(pNode, "Scheme Type", FSchemeType);
        }

        public IEMeterType MeterType
        {
            get { return FMeterType; }
        }

        public ENSchemeType SchemeType
        {
            get { return FSchemeType; }
        }
    }

    internal class ECSetCompatibilityList : ECList<IESetCompatibility>, IESetCompatibilityList
    {
    }
}
