/*
 * Reads an encrypted XML capabilities document once per process and answers the meter-type
 * manager's questions from it with XPath queries. The static FConfig is decrypted and parsed when
 * the type initialises, so the connection types and script-generation flag are ready for the base
 * constructor call. SetupMeterTypes then gives each family node, and a per-device map of
 * association lists, to every discovered device library that supports that family. Each query
 * wraps any failure in a framework exception with its own error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using TELLERA.AppFwk;
using TELLERA.PMU;
using libCosemClientDotNet;
using System.Data;

namespace TELLERA.PMU
{
    [ECMeterTypeManager]
    internal class ECConfigurationManager : ECMeterTypeManagerBase
    {
        # region [Constants]
        /// <summary>
        /// Its ASCII bytes serve as both the DES key and the IV, so it must stay eight ASCII
        /// characters, since DES takes 8-byte keys and blocks.
        /// </summary>
        private const string KEY = "CHANGEME";
        # endregion
    
        # region [Static Readonlys]

        /// <summary>
        /// Loaded once during type initialisation; if LoadConfig throws, every later use of this
        /// type fails with a TypeInitializationException.
        /// </summary>
        private static readonly XmlDocument FConfig = LoadConfig();

        # endregion


        # region [Constructors]
        public ECConfigurationManager() : base(ExtractConnectionTypes(), ExtractAllowScriptGeneration())
        {
        }

        # endregion

        # region [Static Methods]

        /// <summary>
        /// Only an exact, case-sensitive "Y" yields true; a missing node or attribute throws and is
        /// wrapped.
        /// </summary>
        private static bool ExtractAllowScriptGeneration()
        {
            try
            {
                return FConfig.SelectSingleNode("/Capabilities/AllowScriptGeneration").Attributes["Value"].Value == "Y";
            }
            catch (Exception x)
            {
                throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotDetermineScriptGeneration, x);
            }
        }

        private static ENConnectionType[] ExtractConnectionTypes()
        {
            try
            {
                // Each ConnectionType's Value is parsed as a ushort, so Value="3" becomes
                // (ENConnectionType)3; no nodes gives an empty array, and text that will not parse
                // aborts the whole list.
                return FConfig.SelectNodes("/Capabilities/ConnectionTypes/ConnectionType")
                    .Cast<XmlNode>().Select(connNode => ((ENConnectionType)ushort.Parse(connNode.Attributes["Value"].Value))).ToArray();
            }
            catch (Exception x)
            {
                throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotDetermineConnectionTypes, x);
            }
        }
        # endregion

        #region [Instance Initialisers]

        /// <summary>
        /// C# runs field initialisers before the base constructor, so this list is already filled
        /// when the base constructor runs.
        /// </summary>
        private readonly List<IEDeviceLibrary> FLibraries = InitLibraries();
        
        private static List<IEDeviceLibrary> InitLibraries()
        {
            // Cast throws if a tagged object does not implement IEDeviceLibrary, and nothing here
            // catches it.
            return EGFwk.GetExternalTaggedObjects(typeof(ECDeviceLibraryAttribute), "ssdt")
                .Cast<IEDeviceLibrary>().ToList();
        }
        #endregion

        #region [Instance Methods]
        private static XmlDocument LoadConfig()
        {
            try
            {
                var cryptoProvider = new DESCryptoServiceProvider();
                cryptoProvider.Key = Encoding.ASCII.GetBytes(KEY);
                cryptoProvider.IV = Encoding.ASCII.GetBytes(KEY);
                string decryptedFromStream;
                // FileMode.Open throws if the file is absent; that failure is reported as
                // CannotLoadConfiguration.
                using (var fileStream = new FileStream(Application.StartupPath + "\\Startup.sss",
                    FileMode.Open,
                    FileAccess.Read))
                {
                    ICryptoTransform decryptor = cryptoProvider.CreateDecryptor();
                    var cryptoStream = new CryptoStream(fileStream,
                       decryptor,
                       CryptoStreamMode.Read);

                    var streamReader = new StreamReader(cryptoStream);
                    // A wrong key or a corrupt file surfaces here as a CryptographicException
                    // while decrypting.
                    decryptedFromStream = streamReader.ReadToEnd();
                }
                var decryptedDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources the document refers
                // to.
                decryptedDoc.XmlResolver = null;
                decryptedDoc.LoadXml(decryptedFromStream);
                return decryptedDoc;
            }
            catch (Exception x)
            {
                throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotLoadConfiguration, x);
            }
        }

        protected override void SetupMeterTypes()
        {
            try
            {
                var familyNodes = FConfig.SelectNodes("/Capabilities/Families/Family");
                
                foreach (XmlNode familyNode in familyNodes)
                {
                    // A Value of "2" gives family 2, which is reused as a number in the XPath
                    // queries below.
                    var family = (ENMeterFamily)byte.Parse(familyNode.Attributes["Value"].Value);
                    // A library that lists several families is initialised once for each of them;
                    // a family that no library lists is skipped.
                    foreach (var library in FLibraries.Where(pLibrary => pLibrary.MeterFamilies.Contains(family)))
                    {
                        // Keys are device types; for family 2 and device 300, associations come
                        // from Family[@Value=2]/Device[@Value=300]/Association. Two Device nodes
                        // with the same Value make ToDictionary throw. Each child node of an
                        // Association is read in order as a route byte, and IsPreDefined is true
                        // only for "Y".
                        library.Initialise(family, this, familyNode, 
                            FConfig.SelectNodes(String.Format("/Capabilities/Families/Family[@Value={0}]/Device", (byte)family)).Cast<XmlNode>()
                                .Select(devNode => (ENMeterType)(ushort.Parse(devNode.Attributes["Value"].Value)))
                                .ToDictionary(pMeterType => pMeterType, pMeterType =>
                                    FConfig.SelectNodes(String.Format("/Capabilities/Families/Family[@Value={0}]/Device[@Value={1}]/Association",
                                        (byte)family,
                                        (ushort)pMeterType))
                                        .Cast<XmlNode>().Select(assocNode => new { assocNode, routes =
                                                assocNode.ChildNodes.Cast<XmlNode>().Select(routeNode => (ENConnectionRoute)
                                                    byte.Parse(routeNode.Attributes["Value"].Value)).ToArray() })
                                                        .Select(y => new ESAssociationInfo(ushort.Parse(y.assocNode.Attributes["LogicalDeviceID"].Value),
                                                            byte.Parse(y.assocNode.Attributes["ClientID"].Value),
                                                            (ENDLMSAuthentication)byte.Parse(y.assocNode.Attributes["Authentication"].Value),
                                                            (CosemMode)byte.Parse(y.assocNode.Attributes["COSEMMode"].Value),
                                                            y.routes, (ENConnectionType)ushort.Parse(y.assocNode.Attributes["ConnectionType"].Value),
                                                               y.assocNode.Attributes["IsPreDefined"].Value == "Y")).ToArray()));
                    }
                }
            }
            catch (Exception x)
            {
                // Libraries initialised before the failure stay initialised; the rest are not.
                throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotSetupMeterTypes, x);
            }
        }

        protected override string ReleaseState
        {
            get
            {
                try
                {
                    // Read from the document on every access, with no caching.
                    return FConfig.SelectSingleNode("/Capabilities/ReleaseState").Attributes["Value"].Value;
                }
                catch (Exception x)
                {
                    throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotGetReleaseState, x);
                }
            }
        }

        public override string PlugInName
        {
            get
            {
                try
                {
                    return FConfig.SelectSingleNode("/Capabilities/Name").Attributes["Value"].Value;
                }
                catch (Exception x)
                {
                    throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotGetConfigurationName, x);
                }
            }
        }

        public override List<ENLockableFeature> UnlockedFeatures
        {
            get
            {
                try
                {
                    // Builds a new list on each access, so callers may change it without affecting
                    // later calls.
                    return FConfig.SelectNodes("/Capabilities/UnlockedFeatures/Feature")
                        .Cast<XmlNode>().Select(feature => (ENLockableFeature)byte.Parse(feature.Attributes["Value"].Value)).ToList();
                }
                catch (Exception x)
                {
                    throw EGFwk.Factory.NewException(ELPMUMeterTypes.CannotInitialiseLockedFeatures, x);
                }
            }
        }

        #endregion
    }
}
