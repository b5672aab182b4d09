/*
 * Abstract base for device libraries: subclasses supply Initialise and the meter families they
 * handle. It adds two helpers that read a family's output formats and scheme types from a
 * capabilities XML document, and it adds no debug data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the interface common to all device library types.
    /// </summary>
    public abstract class ECDeviceLibraryBase : ECBase, IEDeviceLibrary
    {
        /// <summary>
        /// Initialise the device library.
        /// </summary>
        public abstract void Initialise(ENMeterFamily pFamily, IEMeterTypeManager pManager, System.Xml.XmlNode pFamilyNode, 
                            System.Collections.Generic.Dictionary<ENMeterType, ESAssociationInfo[]> pAssocations);

        public abstract ENMeterFamily[] MeterFamilies { get; }

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
        }

        protected ENOutputFormat[] ExtractOutputFormats(System.Xml.XmlNode pNode)
        {
            try
            {
                return pNode.SelectNodes(string.Format("/Capabilities/Families/Family[@Value={0}]/OutputFormats/OutputFormat",
                    pNode.Attributes["Value"].Value)).Cast<System.Xml.XmlNode>().Select(outputNode
                        => (ENOutputFormat)int.Parse(outputNode.Attributes["Value"].Value)).ToArray();
            }
            catch (Exception e)
            {
                // Any failure, such as a missing attribute or a non-integer value, is wrapped in a
                // framework exception with the cause as inner exception.
                throw EGFwk.Factory.NewException(ELMeterType.CannotDetermineOutputFormats, e);
            }
        }

        /// <summary>
        /// Same lookup as ExtractOutputFormats, but under SchemeTypes/SchemeType.
        /// </summary>
        protected ENSchemeType[] ExtractSchemeTypes(System.Xml.XmlNode pNode)
        {
            try
            {
                return pNode.SelectNodes(string.Format("/Capabilities/Families/Family[@Value={0}]/SchemeTypes/SchemeType",
                    pNode.Attributes["Value"].Value)).Cast<System.Xml.XmlNode>().Select(typeNode
                        => (ENSchemeType)int.Parse(typeNode.Attributes["Value"].Value)).ToArray();
            }
            catch (Exception e)
            {
                throw EGFwk.Factory.NewException(ELMeterType.CannotDetermineSchemeTypes, e);
            }
        }
    }
}
