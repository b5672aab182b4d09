/*
 * A device library initialised from a meter family, a meter type manager, a family XML node and
 * association info for each meter type. It exposes an array of meter families.
 */
using System.Collections.Generic;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDeviceLibrary : IEBase
    {
        void Initialise(ENMeterFamily pFamily, IEMeterTypeManager pManager, XmlNode pFamilyNode, Dictionary<ENMeterType, ESAssociationInfo[]> pAssocations);
        ENMeterFamily[] MeterFamilies { get; }
    }
}
