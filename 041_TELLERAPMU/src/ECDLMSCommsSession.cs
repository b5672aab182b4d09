/*
 * Opens a DLMS/COSEM client session to a device and carries out requests on it. The constructor
 * picks the link stack from the connection type: serial HDLC over a serial phy, TCP, or Euridis2.
 * It also picks the authentication level and, for GMAC or ciphered modes, builds a security
 * context from hex keys, then binds everything into one COSEM connection. Connect may first open a
 * separate unciphered association to read the device's frame counter, either plainly or through a
 * challenge checked with HMAC-SHA256, and seed the transmit counters from it before the main
 * association opens. The LN calls (Get, Set, Action) and SN calls (Read, Write) forward to
 * EGCommsCommon and unwrap the XML reply through ProcessLNResult or ProcessSNResult, which throw
 * on device errors. Connect zeroes the global EGPMU.IdleTimeOut, and Disconnect, Dispose and a
 * failed Connect put the saved value back.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    partial class ECDLMSCommsSession : ECBase, IEDLMSCommsSession
    {
        private readonly AuthFactory FAuthFactory;
        private readonly CosemFactory FCosemFactory;
        private readonly LoggerFactory FLoggerFactory;
        private readonly ILogger FLogger;
        private readonly IPhy FPhy;
        /// <summary>
        /// Serial parameters handed to FPhy; set only for optical and RS485 connections, otherwise
        /// left null.
        /// </summary>
        private readonly Object FPhyParams;
        private readonly IPort FPort;
        private readonly Object FPortParams;
        /// <summary>
        /// Extra connect parameters passed to FPort.Connect; set only for Euridis2, where they hold
        /// the station addresses and baud rate.
        /// </summary>
        private readonly Object FPortConnectionParams;
        private readonly IAuth FAuth;
        private readonly ICosem FConnection;
        private bool FIsConnected;
        private IEImageTransfer FImageTransfer;
        private readonly IEConnection FCommsConnection;
        /// <summary>
        /// Value of EGPMU.IdleTimeOut saved by Connect before it zeroes the global, written back on
        /// disconnect, dispose or a failed connect.
        /// </summary>
        private UInt32 FIdleTimeOut;
        /// <summary>
        /// Stays null unless the association uses GMAC authentication or a ciphered COSEM mode;
        /// Connect only seeds frame counters when it is present.
        /// </summary>
        private readonly SecurityContext FSecurityContext;
        /// <summary>
        /// Starts at 1 and is replaced by the association's logical device in each listed
        /// authentication case; the frame counter pre-read reuses it.
        /// </summary>
        private readonly UInt16 FLogicalDeviceID;
        private readonly Boolean FUseLNReferences;
        private readonly UInt32 FResponseTimeOut;

        /// <summary>
        /// The frame counter settings below come from the association's FrameCounterReference; when
        /// that reference is null they keep their defaults, and FFrameCounterIsRequired stays false
        /// so Connect skips the pre-read.
        /// </summary>
        private readonly System.Boolean FFrameCounterIsRequired;
        private readonly System.Boolean FFrameCounterIsPreDefined;
        private readonly System.UInt16 FFrameCounterClassID;
        private readonly System.String FFrameCounterOBISCode;
        private readonly System.SByte FFrameCounterAttribute;
        private readonly System.UInt16 FFrameCounterSNReference;
        /// <summary>
        /// Defaults to a single unsigned 32-bit item; Connect populates it from the device reply
        /// and reads the counter out at FFrameCounterDataIndex.
        /// </summary>
        private readonly IEDLMSModelItem FFrameCounterModel;
        private readonly System.UInt16 FFrameCounterDataIndex;

        private readonly System.Boolean FIsPreDefined;
        /// <summary>
        /// Chooses the challenge-and-verify action over a plain attribute read when Connect fetches
        /// the frame counter.
        /// </summary>
        private readonly bool FIsFrameCounterMethod;
        /// <summary>
        /// Starts true and turns false only when a challenge response fails verification in
        /// Connect.
        /// </summary>
        private bool FIsFrameCounterValid;
        private Random random;

        public ECDLMSCommsSession(IEConnection pConnection, IEDLMSAssociation pAssociation, String pPassword, String pGlobalKey, String pAuthKey, bool pDedicatedKey = false, bool pIsFrameCounterMethod = false)
        {
            FAuthFactory = new AuthFactory();
            FCosemFactory = new CosemFactory();
            FLoggerFactory = new LoggerFactory();
            // Defaults that hold when the association gives no authentication case or no frame
            // counter reference.
            FLogicalDeviceID = 1;
            FUseLNReferences = true;
            FFrameCounterOBISCode = "";
            FFrameCounterModel = EGCommsCommon.NewDLMSModelUnsigned32(1);
            FFrameCounterDataIndex = 1;
            FIsFrameCounterValid = true;
            random = new Random();

            FCommsConnection = pConnection;
            FLogger = FLoggerFactory.MakeLogger(LoggerType.PipeLogger);
            FLogger.Open("SMARTset");
            FPhy = null;
            FPhyParams = null;
            FPort = null;
            FPortParams = null;
            FPortConnectionParams = null;
            FIsPreDefined = pAssociation.IsPreDefined;
            FIsFrameCounterMethod = pIsFrameCounterMethod;
            // Connection types with no case here leave FPort, FPhy and their parameters null.
            switch (pConnection.ConnectionType)
            {
                case ENConnectionType.DLMSOptical:
                case ENConnectionType.DLMSRS485:
                    FPhy = new PhyFactory().MakePhy(PhyType.PHYSerial);
                    PhySerialParams LParams = new PhySerialParams();
                    // A baud value not listed leaves BaudRate at whatever PhySerialParams starts
                    // with.
                    switch (((IESerialDLMSConnection)pConnection).Baud)
                    {
                        case ENBaudRate.Baud300:
                            LParams.BaudRate = 300;
                            break;
                        case ENBaudRate.Baud600:
                            LParams.BaudRate = 600;
                            break;
                        case ENBaudRate.Baud1200:
                            LParams.BaudRate = 1200;
                            break;
                        case ENBaudRate.Baud2400:
                            LParams.BaudRate = 2400;
                            break;
                        case ENBaudRate.Baud4800:
                            LParams.BaudRate = 4800;
                            break;
                        case ENBaudRate.Baud9600:
                            LParams.BaudRate = 9600;
                            break;
                        case ENBaudRate.Baud14400:
                            LParams.BaudRate = 14400;
                            break;
                        case ENBaudRate.Baud19200:
                            LParams.BaudRate = 19200;
                            break;
                    }
                    LParams.IntercharTimeout = 100;
                    FPhyParams = LParams;
                    FPhy.Initialise(FPhyParams);
                    FPort = new PortFactory().MakePort(PortType.HDLCClient);
                    // HDLC addressing and frame sizes come from the serial connection; window
                    // sizes of one mean one frame in flight each way, with up to three retries.
                    FPortParams = new HDLCClientParams()
                    {
                        ServerAddressLength = ((IESerialDLMSConnection)pConnection).PhysicalDeviceLength,
                        ServerPhysicalAddress = ((IESerialDLMSConnection)pConnection).PhysicalDeviceID,
                        MaxInformationFieldTransmit = ((IESerialDLMSConnection)pConnection).MaxInformationFieldTransmit,
                        MaxInformationFieldReceive = ((IESerialDLMSConnection)pConnection).MaxInformationFieldReceive,
                        WindowSizeTransmit = 0x01,
                        WindowSizeReceive = 0x01,
                        MaxNumberOfRetries = 0x03,
                        KeepAliveTimer = 0x0F,
                        ResponseTimeout = 0x0A
                    };
                    // Replaces the KeepAliveTimer of 0x0F set in the initializer just above, so
                    // the port is initialised with 1.
                    try
                    {
                        ((HDLCClientParams)FPortParams).KeepAliveTimer = 1;
                    }
                    catch (Exception e)
                    {
                        // dummy exception handling
                    }
                    // The HDLC port runs over the serial phy made above, so FPhy must be opened
                    // before FPort.Connect.
                    FPort.Initialise(FPortParams, FPhy);
                    break;
                case ENConnectionType.DLMSTCPIP:
                    FPort = new PortFactory().MakePort(PortType.TCPClient);
                    FPortParams = new TCPClientParams()
                    {
                        ServerAddress = ((IETCPIPDLMSConnection)pConnection).ServerAddress,
                        ServerPort = ((IETCPIPDLMSConnection)pConnection).ServerPort,
                        LocalAddress = ((IETCPIPDLMSConnection)pConnection).LocalAddress,
                        LocalPort = ((IETCPIPDLMSConnection)pConnection).LocalPort,
                        IntercharacterTimeout = 3000
                    };
                    // TCP needs no phy, so FPhy stays null and every later FPhy call is guarded by
                    // a null check.
                    FPort.Initialise(FPortParams, null);
                    break;
                case ENConnectionType.DLMSEuridis2:
                    FPort = new PortFactory().MakePort(PortType.Euridis2Client);
                    // The port name uses the Windows device namespace form, which also reaches COM
                    // ports numbered above nine.
                    FPortParams = new Euridis2ClientParams()
                    {
                        PortName = "\\\\.\\COM" + ((IEEuridis2DLMSConnection)pConnection).COMPort.ToString()
                    };
                    Euridis2ClientConnectParams LEuridis2ClientConnectParams = new Euridis2ClientConnectParams();
                    LEuridis2ClientConnectParams.PrimaryStationAddress = 0x24;
                    // The secondary address is a hex string read two characters at a time into
                    // address bytes 0 to 5 by offset; for example "0A1B2C3D4E5F" gives byte0 =
                    // 0x0A through byte5 = 0x5F. Pairs past the sixth are parsed but not stored,
                    // and non-hex text throws FormatException.
                    for (int LCount = 0; LCount < ((IEEuridis2DLMSConnection)pConnection).SecondaryStationAddress.Length; LCount += 2)
                    {
                        Byte LByte = Byte.Parse(((IEEuridis2DLMSConnection)pConnection).SecondaryStationAddress.Substring(LCount, 2), System.Globalization.NumberStyles.HexNumber);
                        switch (LCount)
                        {
                            case 0:
                                LEuridis2ClientConnectParams.SecondaryStationAddressByte0 = LByte;
                                break;
                            case 2:
                                LEuridis2ClientConnectParams.SecondaryStationAddressByte1 = LByte;
                                break;
                            case 4:
                                LEuridis2ClientConnectParams.SecondaryStationAddressByte2 = LByte;
                                break;
                            case 6:
                                LEuridis2ClientConnectParams.SecondaryStationAddressByte3 = LByte;
                                break;
                            case 8:
                                LEuridis2ClientConnectParams.SecondaryStationAddressByte4 = LByte;
                                break;
                            case 10:
                                LEuridis2ClientConnectParams.SecondaryStationAddressByte5 = LByte;
                                break;
                        }
                    }
                    LEuridis2ClientConnectParams.BaudRate = ((IEEuridis2DLMSConnection)pConnection).BaudRate;
                    FPortConnectionParams = LEuridis2ClientConnectParams;
                    FPort.Initialise(FPortParams, null);
                    break;
            }
            // Eight random bytes from the crypto provider seed the client-to-server challenge used
            // by the two high-level authentication cases.
            byte[] LChallengeBytes = new byte[8];
            using (RNGCryptoServiceProvider LRandom = new RNGCryptoServiceProvider())
            {
                LRandom.GetBytes(LChallengeBytes);
            }
            String LClientToServerChallenge = "";
            // Each byte maps to an uppercase letter A to Z through 65 + byte % 26; for example 200
            // % 26 = 18, giving 83, which is 'S'. The loop stops at eight letters, one per byte.
            while (LClientToServerChallenge.Length < 8)
            {
                LClientToServerChallenge += (Char)(65 + LChallengeBytes[LClientToServerChallenge.Length] % 26);
            }
            // Any other authentication value leaves FAuth null and FLogicalDeviceID at its default
            // of 1; ClientID is narrowed to ushort in every case.
            switch (pAssociation.Authentication)
            {
                case ENDLMSAuthentication.None:
                    FAuth = FAuthFactory.MakeAuth(AuthType.LowestLevel);
                    FAuth.Initialise(new AuthLowestLevelParams()
                    {
                        LogicalDeviceId = pAssociation.LogicalDevice,
                        ClientId = (ushort)pAssociation.ClientID
                    });
                    FLogicalDeviceID = pAssociation.LogicalDevice;
                    break;
                case ENDLMSAuthentication.LowLevelSecurity:
                    FAuth = FAuthFactory.MakeAuth(AuthType.LowLevel);
                    FAuth.Initialise(new AuthLowLevelParams()
                    {
                        LogicalDeviceId = pAssociation.LogicalDevice,
                        ClientId = (ushort)pAssociation.ClientID,
                        Password = pPassword
                    });
                    FLogicalDeviceID = pAssociation.LogicalDevice;
                    break;
                // Both high-level cases pass the password as the shared secret together with the
                // eight-letter challenge built above.
                case ENDLMSAuthentication.HighLevelSecurityGMAC:
                    FAuth = FAuthFactory.MakeAuth(AuthType.HighLevelGmac);
                    FAuth.Initialise(new AuthHighLevelParams()
                    {
                        LogicalDeviceId = pAssociation.LogicalDevice,
                        ClientId = (ushort)pAssociation.ClientID,
                        Secret = pPassword,
                        ClientToServerChallenge = LClientToServerChallenge
                    });
                    FLogicalDeviceID = pAssociation.LogicalDevice;
                    break;
                case ENDLMSAuthentication.HighLevelSecurityMD5:
                    FAuth = FAuthFactory.MakeAuth(AuthType.HighLevelMd5);
                    FAuth.Initialise(new AuthHighLevelParams()
                    {
                        LogicalDeviceId = pAssociation.LogicalDevice,
                        ClientId = (ushort)pAssociation.ClientID,
                        Secret = pPassword,
                        ClientToServerChallenge = LClientToServerChallenge
                    });
                    FLogicalDeviceID = pAssociation.LogicalDevice;
                    break;
            }
            FSecurityContext = null;
            // GMAC authentication needs the security context even in an unciphered COSEM mode,
            // hence the three-way condition.
            if ((pAssociation.Authentication == ENDLMSAuthentication.HighLevelSecurityGMAC) || (pAssociation.COSEMMode == CosemMode.LogicalNameCipher) || (pAssociation.COSEMMode == CosemMode.ShortNameCipher))
            {
                FSecurityContext = new SecurityContext();
                // The global key is parsed as hex pairs and Length / 2 truncates, so "ABC" yields
                // the single byte 0xAB; a null key throws NullReferenceException here.
                byte[] lEncryptionHexBytes = new byte[pGlobalKey.Length / 2];
                for (int i = 0; i < pGlobalKey.Length / 2; i++)
                {
                    lEncryptionHexBytes[i] = Byte.Parse(pGlobalKey.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                FSecurityContext.GlobalEncryptionKey.Key = lEncryptionHexBytes;
                // The transmit counter starts at 1 but can be replaced in Connect by the device's
                // counter plus one.
                FSecurityContext.GlobalRxFrameCounter = 0;
                FSecurityContext.GlobalTxFrameCounter = 1;
                // A fresh 16-byte dedicated key is made for each session; pDedicatedKey only sets
                // the flag that says one is present.
                FSecurityContext.DedicatedEncryptionKey.Key = CreateRandomDedicatedKey();
                FSecurityContext.DedicatedEncryptionKeyPresent = pDedicatedKey;
                FSecurityContext.DedicatedRxFrameCounter = 0;
                FSecurityContext.DedicatedTxFrameCounter = 0;
                byte[] lAuthenticationHexBytes = new byte[pAuthKey.Length / 2];
                for (int i = 0; i < pAuthKey.Length / 2; i++)
                {
                    lAuthenticationHexBytes[i] = Byte.Parse(pAuthKey.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                FSecurityContext.AuthenticationKey.Key = lAuthenticationHexBytes;
                // The client system title is the UTF-8 bytes of the connection's title string, or
                // an empty array when the connection type does not supply one.
                FSecurityContext.ClientSystemTitle.Title = pConnection is IEClientSystemTitleConnection ? new UTF8Encoding().GetBytes((pConnection as IEClientSystemTitleConnection).ClientSystemTitle) : new byte[0];
            }
            CosemParams LCosemParams = new CosemParams()
            {
                Mode = pAssociation.COSEMMode
            };
            // Only the two logical-name modes count as LN; every other mode routes the frame
            // counter read through short-name variable references.
            FUseLNReferences = (pAssociation.COSEMMode == CosemMode.LogicalNameCipher) || (pAssociation.COSEMMode == CosemMode.LogicalNameNoCipher);
			// The COSEM response timeout comes from the connection when it is a DLMS connection,
			// otherwise the fixed 35; Connect reuses it for the temporary association.
			FResponseTimeOut = pConnection is IEDLMSConnection ? (pConnection as IEDLMSConnection).COSEMTimeOut : 35;
            LCosemParams.ResponseTimeout = FResponseTimeOut;
            FConnection = FCosemFactory.MakeCosem();
            // FConnection is bound here to the port and auth built above; Connect attaches the
            // security context only later, after the counters are seeded.
            FConnection.Initialise(LCosemParams, FPort, FAuth, FLogger);
            if (pAssociation.FrameCounterReference != null)
            {
                FFrameCounterIsRequired = pAssociation.FrameCounterReference.IsRequired;
                FFrameCounterIsPreDefined = pAssociation.FrameCounterReference.IsPreDefined;
                FFrameCounterClassID = pAssociation.FrameCounterReference.ClassID;
                FFrameCounterOBISCode = pAssociation.FrameCounterReference.OBISCode;
                FFrameCounterAttribute = pAssociation.FrameCounterReference.Attribute;
                FFrameCounterSNReference = pAssociation.FrameCounterReference.SNReference;
                FFrameCounterModel = pAssociation.FrameCounterReference.Model;
                FFrameCounterDataIndex = pAssociation.FrameCounterReference.DataIndex;
            }
        }

        /// <summary>
        /// Returns 16 bytes from the crypto random provider, used as the dedicated encryption key.
        /// </summary>
        private static byte[] CreateRandomDedicatedKey()
        {
            byte[] bytes = new byte[16];
            using (RNGCryptoServiceProvider rand = new RNGCryptoServiceProvider())
            {
                rand.GetBytes(bytes);
            }
            return bytes;
        }

        /// <summary>
        /// Keeps only even offsets and converts each two-character pair from base 16, so "0A1F"
        /// becomes { 0x0A, 0x1F }. An odd length makes the last Substring throw, and any failure,
        /// null input included, is rethrown as EXCommsCommonException carrying the input text.
        /// </summary>
        public static byte[] ConvertHexStringToByteArray(string pHex)
        {
            try
            {
                return Enumerable.Range(0, pHex.Length).Where(pPtr => pPtr % 2 == 0).Select(pPtr => Convert.ToByte(pHex.Substring(pPtr, 2), 16)).ToArray();
            }
            catch (Exception e)
            {
                throw new EXCommsCommonException(String.Format(ELConnection.ConvertHexStringToByteArrayFailed, pHex));
            }
        }

        /// <summary>
        /// Parses a Get reply and returns the first child of GetResponse/GetResponseNormal/Result
        /// as a model item, or null when the node is missing, empty or a DataAccessError; malformed
        /// XML throws from LoadXml.
        /// </summary>
        private IEDLMSModelItem ExtractResultFromLNResponse(string pResponse)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(pResponse);
            XmlNode resultNode = xmldoc.SelectSingleNode("GetResponse/GetResponseNormal/Result");
            if (resultNode != null && resultNode.HasChildNodes && resultNode.ChildNodes[0].Name != "DataAccessError")
            {
                return EGScheme.ToDLMSModel(resultNode.ChildNodes[0]);
            }
            return null;
        }

        /// <summary>
        /// In a challenge action reply the Result structure holds the counter as its second
        /// element, index 1; the first element, the challenge response, is read by
        /// ExtractChallengeResponseFromLNResponseMethod.
        /// </summary>
        private IEDLMSModelItem ExtractResultFromLNResponseMethod(string pResponse)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(pResponse);
            XmlNode resultNode = xmldoc.SelectSingleNode("ActionResponse/ActionResponseNormal/Result/Structure");
            if (resultNode != null && resultNode.HasChildNodes && resultNode.ChildNodes[1].Name != "DataAccessError")
            {
                return EGScheme.ToDLMSModel(resultNode.ChildNodes[1]);
            }
            return null;
        }

        /// <summary>
        /// Short-name counterpart of ExtractResultFromLNResponse that reads the first child under
        /// ReadResponse/Result.
        /// </summary>
        private IEDLMSModelItem ExtractResultFromSNResponse(string pResponse)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(pResponse);
            XmlNode resultNode = xmldoc.SelectSingleNode("ReadResponse/Result");
            if (resultNode != null && resultNode.HasChildNodes && resultNode.ChildNodes[0].Name != "DataAccessError")
            {
                return EGScheme.ToDLMSModel(resultNode.ChildNodes[0]);
            }
            return null;
        }

        /// <summary>
        /// Uses the same ReadResponse/Result path as ExtractResultFromSNResponse because the SN
        /// branch of the challenge flow sends a plain read request.
        /// </summary>
        private IEDLMSModelItem ExtractResultFromSNResponseMethod(string pResponse)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(pResponse);
            XmlNode resultNode = xmldoc.SelectSingleNode("ReadResponse/Result");
            if (resultNode != null && resultNode.HasChildNodes && resultNode.ChildNodes[0].Name != "DataAccessError")
            {
                return EGScheme.ToDLMSModel(resultNode.ChildNodes[0]);
            }
            return null;
        }

        /// <summary>
        /// Unwraps an LN reply node: throws EXDLMSCommsException for CosemError, XmlError,
        /// DataAccessError or a non-"success" Value attribute, and otherwise returns the payload
        /// node. For example, a result node with Value="success" and one data child returns that
        /// child, and with no children returns null. A result node with no attributes returns its
        /// first child, or null when it has none.
        /// </summary>
        private XmlNode ProcessLNResult(XmlNode pResult)
        {
            XmlNode LResult = null;
            XmlNode LResultParent;

            try
            {
                // Error elements sit directly under the reply, while normal results are wrapped
                // three levels deeper.
                if (pResult.ChildNodes[0].Name == "CosemError")
                {
                    LResultParent = pResult.ChildNodes[0];
                }
                else if (pResult.ChildNodes[0].Name == "XmlError")
                {
                    LResultParent = pResult.ChildNodes[0];
                }
                else
                {
                    // Any missing level makes this indexing fail, which the catch below turns into
                    // a CannotExtractResultNode error.
                    LResultParent = pResult.ChildNodes[0].ChildNodes[0].ChildNodes[0];
                }
            }
            catch (Exception e)
            {
                throw new EXDLMSCommsException(ELComms.CannotExtractResultNode, e);
            }

            if (LResultParent != null)
            {
                if (LResultParent.Name == "CosemError")
                {
                    // The error text comes from the Value attribute of the error element's first
                    // child.
                    throw new EXDLMSCommsException(String.Format(ELComms.COSEMErrorOccurred, pResult.ChildNodes[0].ChildNodes[0].Attributes["Value"].Value));
                }
                if (LResultParent.Name == "XmlError")
                {
                    throw new EXDLMSCommsException(String.Format(ELComms.XmlErrorOccurred, pResult.ChildNodes[0].ChildNodes[0].Attributes["Value"].Value));
                }
                if (LResultParent.HasChildNodes && LResultParent.ChildNodes[0].Name == "DataAccessError")
                {
                    throw new EXDLMSCommsException(String.Format(ELComms.COSEMErrorOccurred, LResultParent.ChildNodes[0].Attributes["Value"].Value));
                }
                // A Value attribute marks a result carrying a status; a node without attributes is
                // treated as plain data.
                if (LResultParent.Attributes.Count > 0)
                {
                    if (LResultParent.Attributes["Value"].Value == "success")
                    {
                        LResult = LResultParent.HasChildNodes ? LResultParent.ChildNodes[0] : null;
                    }
                    else
                    {
                        throw new EXDLMSCommsException(String.Format(ELComms.COSEMErrorOccurred, LResultParent.Attributes["Value"].Value));
                    }
                }
                else if (LResultParent.ChildNodes.Count > 0)
                {
                    LResult = LResultParent.ChildNodes[0];
                }
            }
            return LResult;
        }

        /// <summary>
        /// Short-name counterpart of ProcessLNResult: the result sits two levels down, and a
        /// Value-only node with "success" returns that node itself rather than null.
        /// </summary>
        private XmlNode ProcessSNResult(XmlNode pResult)
        {
            XmlNode LResult = null;
            XmlNode LResultParent;

            try
            {
                if (pResult.ChildNodes[0].Name == "XmlError")
                {
                    LResultParent = pResult.ChildNodes[0];
                }
                else
                {
                    LResultParent = pResult.ChildNodes[0].ChildNodes[0]; //XMLResponseGet/Result or XMLResponseSet/Result
                }
            }
            catch (Exception e)
            {
                throw new EXDLMSCommsException(ELComms.CannotExtractResultNode, e);
            }

            if (LResultParent != null)
            {
                if (LResultParent.Name == "XmlError")
                {
                    throw new EXDLMSCommsException(String.Format(ELComms.XmlErrorOccurred, pResult.ChildNodes[0].ChildNodes[0].Attributes["Value"].Value));
                }
                if (LResultParent.HasChildNodes && LResultParent.ChildNodes[0].Name == "DataAccessError")
                {
                    throw new EXDLMSCommsException(String.Format(ELComms.COSEMErrorOccurred, LResultParent.ChildNodes[0].Attributes["Value"].Value));
                }
                if (!LResultParent.HasChildNodes && LResultParent.Attributes.Count > 0) //e.g. <XmlResponseSet> <Result Value="success"/> </XmlResponseSet>
                {
                    if (LResultParent.Attributes["Value"].Value == "success")
                    {
                        LResult = LResultParent;
                    }
                    else
                    {
                        throw new EXDLMSCommsException(String.Format(ELComms.COSEMErrorOccurred, LResultParent.Attributes["Value"].Value));
                    }
                }
                else if (LResultParent.ChildNodes.Count > 0) //e.g. <XmlResponseGet> <Result> <Unsigned8 Value="00"/></Result> </XmlResponseGet>
                {
                    LResult = LResultParent.ChildNodes[0];
                }
            }
            return LResult;
        }

        /// <summary>
        /// Writes each field, factories and counters included, into the debug node through the base
        /// class overload, one labelled entry per field.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Auth Factory", FAuthFactory);
            AddDebugData(pNode, "Cosem Factory", FCosemFactory);
            AddDebugData(pNode, "Logger Factory", FLoggerFactory);
            AddDebugData(pNode, "Logger", FLogger);
            AddDebugData(pNode, "Phy", FPhy);
            AddDebugData(pNode, "Phy Params", FPhyParams);
            AddDebugData(pNode, "Port", FPort);
            AddDebugData(pNode, "Port Params", FPortParams);
            AddDebugData(pNode, "Port Connection Params", FPortConnectionParams);
            AddDebugData(pNode, "Auth", FAuth);
            AddDebugData(pNode, "Connection", FConnection);
            AddDebugData(pNode, "Is Connected?", FIsConnected);
            AddDebugData(pNode, "Image Transfer", FImageTransfer);
            AddDebugData(pNode, "Comms Connection", FCommsConnection);
            AddDebugData(pNode, "Idle TimeOut", FIdleTimeOut);
            AddDebugData(pNode, "Security Context", FSecurityContext);
            AddDebugData(pNode, "Logical Device ID", FLogicalDeviceID);
            AddDebugData(pNode, "Association Pre-defined?", FIsPreDefined);
            AddDebugData(pNode, "Use LN References?", FUseLNReferences);
            AddDebugData(pNode, "Response TimeOut", FResponseTimeOut);
            AddDebugData(pNode, "Frame Counter Required?", FFrameCounterIsRequired);
            AddDebugData(pNode, "Frame Counter Pre-defined Association?", FFrameCounterIsPreDefined);
            AddDebugData(pNode, "Frame Counter Class ID", FFrameCounterClassID);
            AddDebugData(pNode, "Frame Counter OBIS Code", FFrameCounterOBISCode);
            AddDebugData(pNode, "Frame Counter Attribute", FFrameCounterAttribute);
            AddDebugData(pNode, "Frame Counter SN Reference", FFrameCounterSNReference);
            AddDebugData(pNode, "Frame Counter Model", FFrameCounterModel);
            AddDebugData(pNode, "Frame Counter Data Index", FFrameCounterDataIndex);
        }

        /// <summary>
        /// The model item is rendered as XML lines joined into one string before the LN action is
        /// sent; the reply then goes through ProcessLNResult, so device errors surface as
        /// exceptions.
        /// </summary>
        public XmlNode Action(ushort pClassID, String pInstanceID, sbyte pMethod, IEDLMSModelItem pParameters)
        {
            return ProcessLNResult(EGCommsCommon.Action(FConnection, null, pClassID, pInstanceID, pMethod, EGScheme.ToXML(pParameters).Aggregate("", (pResult, pLine) => pResult + pLine), ENResultLoggingLevel.None));
        }

        /// <summary>
        /// Same as the overload above, but the parameters node's OuterXml is sent as is.
        /// </summary>
        public XmlNode Action(ushort pClassID, String pInstanceID, sbyte pMethod, XmlNode pParameters)
        {
            return ProcessLNResult(EGCommsCommon.Action(FConnection, null, pClassID, pInstanceID, pMethod, pParameters.OuterXml, ENResultLoggingLevel.None));
        }

        /// <summary>
        /// Does nothing until InitialiseImageTransfer has created FImageTransfer.
        /// </summary>
        public void ActivateImage(Boolean pReconnect, IPort pPort, Object pPortConnectParam, Object pPortDisconnectParam)
        {
            if (FImageTransfer != null)
            {
                FImageTransfer.Activate(pReconnect, pPort, pPortConnectParam, pPortDisconnectParam);
            }
        }

        /// <summary>
        /// Calling Connect on a live session first tears it down through Disconnect, so each call
        /// starts from a closed link.
        /// </summary>
        public void Connect()
        {
            if (FIsConnected)
            {
                Disconnect();
            }
            // The global idle timeout is saved and zeroed while the session is open.
            FIdleTimeOut = EGPMU.IdleTimeOut;
            EGPMU.IdleTimeOut = 0;
            bool LConnected = false;
            // LResult starts as success so the main connect below runs when no frame counter
            // pre-read takes place.
            string LResult = Constants.LIBSUCCESS;
            
            if (FSecurityContext != null)
            {
                if (FFrameCounterIsRequired)
                {
                    // The pre-read uses its own lowest-level auth with the fixed client id 16 and
                    // the session's logical device, separate from FAuth.
                    AuthLowestLevelParams aParams = new AuthLowestLevelParams();
                    aParams.LogicalDeviceId = FLogicalDeviceID;
                    aParams.ClientId = 16;
                    AuthFactory aAuthFactory = new AuthFactory();
                    IAuth aAuth;
                    aAuth = aAuthFactory.MakeAuth(AuthType.LowestLevel);
                    aAuth.Initialise(aParams);
                    aAuthFactory.Dispose();

                    CosemFactory aCosemFactory = new CosemFactory();
                    CosemParams aCosemParams = new CosemParams();
                    // The temporary association is always unciphered, in LN or SN form to match
                    // the session, so it can read the counter before any keys are in use.
                    aCosemParams.Mode = FUseLNReferences ? CosemMode.LogicalNameNoCipher : CosemMode.ShortNameNoCipher;
                    aCosemParams.ResponseTimeout = FResponseTimeOut;
                    SecurityContext aSecurityContext = new SecurityContext();
                    // A fixed eight-byte client system title is set on this temporary context
                    // only.
                    aSecurityContext.ClientSystemTitle.Title = new byte[]{0x4D, 0x4D, 0x4D, 0, 0, 0, 0, 0};
                    ICosem aConnection = aCosemFactory.MakeCosem();
                    aConnection.Initialise(aCosemParams, FPort, aAuth, FLogger);
                    aConnection.SetSecurityContext(aSecurityContext);
                    aCosemFactory.Dispose(); 

                    // The finally block tears the temporary association, port link and phy down on
                    // every path, including exceptions and the early return below, before the main
                    // connect reuses the same FPort and FPhy.
                    try
                    {
                        switch (FCommsConnection.ConnectionType)
                        {
                            case ENConnectionType.DLMSOptical:
                            case ENConnectionType.DLMSRS485:
                                // The serial phy must be opened on the configured COM port before
                                // the HDLC port can connect through it.
                                LResult = FPhy.Open("\\\\.\\COM" + ((IESerialDLMSConnection)FCommsConnection).COMPort.ToString());
                                if (LResult.EndsWith(Constants.LIBSUCCESS))
                                {
                                    LResult = FPort.Connect(aAuth);
                                }
                                break;
                            case ENConnectionType.DLMSTCPIP:
                                LResult = FPort.Connect(35);
                                break;
                            case ENConnectionType.DLMSEuridis2:
                                LResult = FPort.Connect(FPortConnectionParams);
                                break;
                            default:
                                LResult = "";
                                break;
                        }
                        // LConnected records that the port link is up, so the cleanup knows to
                        // disconnect it.
                        if (LResult.EndsWith(Constants.LIBSUCCESS))
                        {
                            LConnected = true;
                            // A pre-defined frame counter association needs no association open;
                            // only the port link is made.
                            if (!FFrameCounterIsPreDefined)
                            {
                                LResult = aConnection.Open();
                            }
                            if (LResult.EndsWith(Constants.LIBSUCCESS))
                            {
                                if (FIsFrameCounterMethod)
                                {
                                    string response = "";
                                    string _randomchallenge = "";
                                    IEDLMSModelItem invocationCounterData;
                                    if (FUseLNReferences)
                                    {
                                        // Sixty-four random bytes are turned into a hex string
                                        // that is both sent in the action and later converted back
                                        // to bytes for the HMAC check.
                                        _randomchallenge = EGCommsCommon.ASCIIToHexString(Encoding.Default.GetString(GetChallenge(64)), false, false);
                                        // Sends an action on the frame counter object: class id as
                                        // four hex digits, OBIS code as instance id, and
                                        // FFrameCounterAttribute as the method id in two hex
                                        // digits. For example, class 1 and method 2 give "0001"
                                        // and "02".
                                        response = aConnection.Action(String.Format("<ActionRequest><ActionRequestNormal><MethodDescriptor><ClassId Value=\"{0:X4}\" /><InstanceId Value=\"{1}\" /><MethodId Value=\"{2:X2}\" /></MethodDescriptor><MethodInvocationParameters><OctetString Value=\"{3:X64}\" DataIndex=\"1\" /></MethodInvocationParameters></ActionRequestNormal></ActionRequest>", FFrameCounterClassID, FFrameCounterOBISCode, FFrameCounterAttribute, _randomchallenge));
                                        invocationCounterData = ExtractResultFromLNResponseMethod(response);
                                    }
                                    else
                                    {
                                        response = aConnection.Get(String.Format("<ReadRequest><VariableName Value=\"{0:X4}\" /></ReadRequest>", FFrameCounterSNReference));
                                        invocationCounterData = ExtractResultFromSNResponseMethod(response);
                                    }

                                    // When no counter comes back, the transmit counters and
                                    // FIsFrameCounterValid keep their earlier values.
                                    if (invocationCounterData != null)
                                    {
                                        FFrameCounterModel.PopulateFrom(invocationCounterData);
                                        uint unverifiedFrameCounter = (uint)FFrameCounterModel.ExtractValue(FFrameCounterDataIndex);

                                        // The system titles negotiated on the temporary connection
                                        // are copied so the HMAC input matches what the device
                                        // used.
                                        SecurityContext LSessionSecurityContext = aConnection.GetSecurityContext() as libCosemClientDotNet.SecurityContext;
                                        aSecurityContext.ServerSystemTitle = LSessionSecurityContext.ServerSystemTitle;
                                        aSecurityContext.ClientSystemTitle = LSessionSecurityContext.ClientSystemTitle;
                                        IEDLMSModelItem challengeResponse = ExtractChallengeResponseFromLNResponseMethod(response);
                                        // Only a response that verifies lets the device counter
                                        // seed the transmit counters; for example, a counter of 41
                                        // sets both global and dedicated Tx to 42.
                                        if (challengeResponse != null && IsChallengeResponseValid(_randomchallenge, challengeResponse, aSecurityContext, unverifiedFrameCounter))
                                        {
                                            FSecurityContext.GlobalTxFrameCounter = (uint)FFrameCounterModel.ExtractValue(FFrameCounterDataIndex) + 1;
                                            FSecurityContext.DedicatedTxFrameCounter = FSecurityContext.GlobalTxFrameCounter;
                                            FIsFrameCounterValid = true;
                                        }
                                        else
                                        {
                                            // A failed check returns without opening the main
                                            // association and without throwing; callers learn of
                                            // it only through IsFrameCounterValid.
                                            FIsFrameCounterValid = false;
                                            return;
                                        }
                                    }                                
                                }
                                else
                                {
                                    // The plain read path always marks the counter valid, because
                                    // there is nothing to verify.
                                    FIsFrameCounterValid = true;
                                    IEDLMSModelItem invocationCounterData;
                                    if (FUseLNReferences)
                                    {
                                        String invocationCounter = aConnection.Get(String.Format("<GetRequest><GetRequestNormal><AttributeDescriptor><ClassId Value=\"{0:X4}\" /><InstanceId Value=\"{1}\" /><AttributeId Value=\"{2:X2}\" /></AttributeDescriptor></GetRequestNormal></GetRequest>", FFrameCounterClassID, FFrameCounterOBISCode, FFrameCounterAttribute));
                                        invocationCounterData = ExtractResultFromLNResponse(invocationCounter);
                                    }
                                    else
                                    {
                                        String invocationCounter = aConnection.Get(String.Format("<ReadRequest><VariableName Value=\"{0:X4}\" /></ReadRequest>", FFrameCounterSNReference));
                                        invocationCounterData = ExtractResultFromSNResponse(invocationCounter);
                                    }

                                    // The next transmit counter is one above the device's value,
                                    // and the dedicated counter is kept equal to the global one.
                                    if (invocationCounterData != null)
                                    {
                                        FFrameCounterModel.PopulateFrom(invocationCounterData);
                                        FSecurityContext.GlobalTxFrameCounter = (uint)FFrameCounterModel.ExtractValue(FFrameCounterDataIndex) + 1;
                                        FSecurityContext.DedicatedTxFrameCounter = FSecurityContext.GlobalTxFrameCounter;
                                    }
                                } 
                            }
                        }
                    }
                    finally
                    {
                        if (!FFrameCounterIsPreDefined)
                        {
                            aConnection.Close();
                        }
                        if (LConnected)
                        {
                            FPort.Disconnect(aAuth);
                        }
                        if (FPhy != null)
                        {
                            FPhy.Close();
                        }
                        aConnection.Dispose();
                        aAuth.Dispose();
                    }
                }
                // The main connection gets the security context whether or not a pre-read took
                // place.
                FConnection.SetSecurityContext(FSecurityContext);
            }

            // Reset so the cleanup below reflects only the main link, not the temporary one
            // already torn down.
            LConnected = false;
            // A failed pre-read link leaves LResult unsuccessful, so the main connect is skipped
            // and the exception below reports that result.
            if (LResult.EndsWith(Constants.LIBSUCCESS))
            {
                switch (FCommsConnection.ConnectionType)
                {
                    case ENConnectionType.DLMSOptical:
                    case ENConnectionType.DLMSRS485:
                        LResult = FPhy.Open("\\\\.\\COM" + ((IESerialDLMSConnection)FCommsConnection).COMPort.ToString());
                        if (LResult.EndsWith(Constants.LIBSUCCESS))
                        {
                            LResult = FPort.Connect(FAuth);
                        }
                        break;
                    case ENConnectionType.DLMSTCPIP:
                        LResult = FPort.Connect(35);
                        break;
                    case ENConnectionType.DLMSEuridis2:
                        LResult = FPort.Connect(FPortConnectionParams);
                        break;
                    default:
                        LResult = "";
                        break;
                }
                if (LResult.EndsWith(Constants.LIBSUCCESS))
                {
                    LConnected = true;
                    // For a pre-defined association the link alone counts as connected; otherwise
                    // the association must also open successfully.
                    if (FIsPreDefined)
                    {
                        FIsConnected = true;
                    }
                    else
                    {
                        LResult = FConnection.Open();
                        if (LResult.EndsWith(Constants.LIBSUCCESS))
                        {
                            FIsConnected = true;
                        }
                    }
                }
            }
            // On failure the main association, link and phy are closed as far as they got, the
            // idle timeout is restored, and the last library result goes into the exception
            // message.
            if (!FIsConnected)
            {
                if (!FIsPreDefined)
                {
                    FConnection.Close();
                }
                if (LConnected)
                {
                    FPort.Disconnect(FAuth);
                }
                if (FPhy != null)
                {
                    FPhy.Close();
                }
                EGPMU.IdleTimeOut = FIdleTimeOut;
                throw new EXDLMSCommsException(String.Format(ELComms.DLMSConnectionError, LResult));
            }
        }

        /// <summary>
        /// Fills a buffer of the requested size from the crypto random provider.
        /// </summary>
        private byte[] GetChallenge(int size)
        {
            byte[] bytearray = new byte[size];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytearray);
            }
            return bytearray;
        }

        /// <summary>
        /// Rebuilds the expected challenge response as HMAC-SHA256 keyed with the session
        /// authentication key. The input is server system title, then client system title, then
        /// challenge bytes, then the unverified counter in big-endian order, and the result is
        /// compared with the device's answer.
        /// </summary>
        private Boolean IsChallengeResponseValid(string challenge, IEDLMSModelItem challengeResponse, SecurityContext secCTX, uint unverifiedFrameCounter)
        {
            byte[] hexByteChallange = EGCommsCommon.ConvertHexStringToByteArray(challenge);
            byte[] systtile = secCTX.ServerSystemTitle.Title;
            byte[] clsystitle = secCTX.ClientSystemTitle.Title;
            byte[] unhashedData = new byte[systtile.Length + clsystitle.Length + hexByteChallange.Length + 4];
            int ind = 0;

            foreach (byte b in systtile)
            {
                unhashedData[ind++] = b;
            }
            foreach (byte b in clsystitle)
            {
                unhashedData[ind++] = b;
            }
            foreach (byte b in hexByteChallange)
            {
                unhashedData[ind++] = b;
            }

            // The counter is appended most significant byte first; for example 0x0102A0FF adds 01
            // 02 A0 FF.
            unhashedData[ind++] = (Byte)((unverifiedFrameCounter & 0xFF000000) >> 24);
            unhashedData[ind++] = (Byte)((unverifiedFrameCounter & 0x00FF0000) >> 16);
            unhashedData[ind++] = (Byte)((unverifiedFrameCounter & 0x0000FF00) >> 8);
            unhashedData[ind++] = (Byte)(unverifiedFrameCounter & 0x000000FF);

            byte[] hashedData = HashHMAC(FSecurityContext.AuthenticationKey.Key, unhashedData);
            // The device's answer is taken as a string value, turned into hex text and back into
            // bytes for a byte-wise comparison.
            byte[] receivedhashedBytes = EGCommsCommon.ConvertHexStringToByteArray(EGCommsCommon.ASCIIToHexString(challengeResponse.ExtractValue(0).ToString(), false, false));
            // An empty hash or a length mismatch fails at once, before any bytes are compared.
            if (hashedData == null || hashedData.Length == 0 || receivedhashedBytes.Length != hashedData.Length)
            {
                return false;
            }
            // XOR differences are OR-ed over every byte, so the loop runs the full length whatever
            // the first mismatch, and equality holds only when all bytes match.
            int difference = 0;
            for (int i = 0; i < receivedhashedBytes.Length; i++)
            {
                difference |= receivedhashedBytes[i] ^ hashedData[i];
            }
            return difference == 0;
        }

        /// <summary>
        /// Returns the 32-byte HMAC-SHA256 of the message under the given key.
        /// </summary>
        private static byte[] HashHMAC(byte[] key, byte[] message)
        {
            System.Security.Cryptography.HMACSHA256 hash;
            hash = new System.Security.Cryptography.HMACSHA256(key);
            return hash.ComputeHash(message);
        }

        /// <summary>
        /// Returns the first element of the action result structure, which holds the device's
        /// answer to the challenge.
        /// </summary>
        private IEDLMSModelItem ExtractChallengeResponseFromLNResponseMethod(string pResponse)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(pResponse);
            XmlNode resultNode = xmldoc.SelectSingleNode("ActionResponse/ActionResponseNormal/Result/Structure");
            if (resultNode != null && resultNode.HasChildNodes && resultNode.ChildNodes[0].Name != "DataAccessError")
            {
                return EGScheme.ToDLMSModel(resultNode.ChildNodes[0]);
            }
            return null;
        }

        /// <summary>
        /// Closes the association unless it is pre-defined; if closing does not report success, the
        /// port and phy are left as they are. FIsConnected is cleared and the idle timeout restored
        /// in all cases.
        /// </summary>
        public void Disconnect()
        {
            String LResult = Constants.LIBSUCCESS;
            if (FConnection != null)
            {
                if (!FIsPreDefined)
                {
                    LResult = FConnection.Close();
                }
            }
            if (FPort != null)
            {
                if (LResult.EndsWith(Constants.LIBSUCCESS))
                {
                    FPort.Disconnect(FAuth);
                }
            }
            if (FPhy != null)
            {
                if (LResult.EndsWith(Constants.LIBSUCCESS))
                {
                    FPhy.Close();
                }
            }
            FIsConnected = false;
            EGPMU.IdleTimeOut = FIdleTimeOut;
        }

        /// <summary>
        /// Restores the idle timeout, then closes and disposes the logger, connection, port, phy
        /// when present, and auth; it does not disconnect first.
        /// </summary>
        public void Dispose()
        {
            EGPMU.IdleTimeOut = FIdleTimeOut;
            FLogger.Close();
            FConnection.Dispose();
            FPort.Dispose();
            if (FPhy != null)
            {
                FPhy.Dispose();
            }
            FAuth.Dispose();
            FLogger.Dispose();
        }

        /// <summary>
        /// LN attribute read; the reply is unwrapped by ProcessLNResult, which throws on device
        /// errors.
        /// </summary>
        public XmlNode Get(ushort pClassID, String pInstanceID, sbyte pAttribute)
        {
            return ProcessLNResult(EGCommsCommon.Get(FConnection, null, pClassID, pInstanceID, pAttribute, ENResultLoggingLevel.None));
        }

        /// <summary>
        /// Selective-access read where the access parameters are rendered from a model item into
        /// one XML string.
        /// </summary>
        public XmlNode GetWithSelectiveAccess(ushort pClassID, String pInstanceID, sbyte pAttribute, byte pAccessSelector, IEDLMSModelItem pParameters)
        {
            return ProcessLNResult(EGCommsCommon.GetWithSelectiveAccess(FConnection, null, pClassID, pInstanceID, pAttribute, pAccessSelector, EGScheme.ToXML(pParameters).Aggregate("", (pResult, pLine) => pResult + pLine), ENResultLoggingLevel.None));
        }

        public XmlNode GetWithSelectiveAccess(ushort pClassID, String pInstanceID, sbyte pAttribute, byte pAccessSelector, XmlNode pParameters)
        {
            return ProcessLNResult(EGCommsCommon.GetWithSelectiveAccess(FConnection, null, pClassID, pInstanceID, pAttribute, pAccessSelector, pParameters.OuterXml, ENResultLoggingLevel.None));
        }

        /// <summary>
        /// Delegates the device type check to EGCommsCommon over the open connection.
        /// </summary>
        public IEDeviceTypeCheck GetDeviceTypeCheck()
        {
            return EGCommsCommon.GetDeviceTypeCheck(FConnection);
        }

        /// <summary>
        /// Replaces any earlier image transfer helper with one bound to the given OBIS code on this
        /// connection.
        /// </summary>
        public void InitialiseImageTransfer(String pOBISCode, Boolean pInteractive)
        {
            FImageTransfer = EGCommsCommon.GetImageTransfer(FConnection, pOBISCode, pInteractive, null, ENResultLoggingLevel.None);
        }

        /// <summary>
        /// SN read by variable reference, unwrapped by ProcessSNResult.
        /// </summary>
        public XmlNode Read(ushort pReference)
        {
            return ProcessSNResult(EGCommsCommon.Read(FConnection, null, pReference, ENResultLoggingLevel.None));
        }

        public XmlNode ReadWithSelectiveAccess(ushort pReference, byte pAccessSelector, IEDLMSModelItem pParameters)
        {
            return ProcessSNResult(EGCommsCommon.ReadWithSelectiveAccess(FConnection, null, pReference, pAccessSelector, EGScheme.ToXML(pParameters).Aggregate("", (pResult, pLine) => pResult + pLine), ENResultLoggingLevel.None));
        }

        public XmlNode ReadWithSelectiveAccess(ushort pReference, byte pAccessSelector, XmlNode pParameters)
        {
            return ProcessSNResult(EGCommsCommon.ReadWithSelectiveAccess(FConnection, null, pReference, pAccessSelector, pParameters.OuterXml, ENResultLoggingLevel.None));
        }

        /// <summary>
        /// LN attribute write; the value is rendered from the model item into one XML string.
        /// </summary>
        public XmlNode Set(ushort pClassID, String pInstanceID, sbyte pAttribute, IEDLMSModelItem pValue)
        {
            return ProcessLNResult(EGCommsCommon.Set(FConnection, null, pClassID, pInstanceID, pAttribute, EGScheme.ToXML(pValue).Aggregate("", (pResult, pLine) => pResult + pLine), ENResultLoggingLevel.None));
        }

        public XmlNode Set(ushort pClassID, String pInstanceID, sbyte pAttribute, XmlNode pValue)
        {
            return ProcessLNResult(EGCommsCommon.Set(FConnection, null, pClassID, pInstanceID, pAttribute, pValue.OuterXml, ENResultLoggingLevel.None));
        }

        /// <summary>
        /// Does nothing until InitialiseImageTransfer has been called.
        /// </summary>
        public void TransferImage(String pIdentifier, byte[] pBuffer)
        {
            if (FImageTransfer != null)
            {
                FImageTransfer.Transfer(pIdentifier, pBuffer);
            }
        }

        /// <summary>
        /// SN write by variable reference, with the same value rendering as the LN Set.
        /// </summary>
        public XmlNode Write(ushort pReference, IEDLMSModelItem pValue)
        {
            return ProcessSNResult(EGCommsCommon.Write(FConnection, null, pReference, EGScheme.ToXML(pValue).Aggregate("", (pResult, pLine) => pResult + pLine), ENResultLoggingLevel.None));
        }

        public XmlNode Write(ushort pReference, XmlNode pValue)
        {
            return ProcessSNResult(EGCommsCommon.Write(FConnection, null, pReference, pValue.OuterXml, ENResultLoggingLevel.None));
        }

        /// <summary>
        /// Returns empty transfer data when no image transfer has been initialised.
        /// </summary>
        public ECImageTransferData ImageTransferData
        {
            get
            {
                if (FImageTransfer != null)
                {
                    return FImageTransfer.Data;
                }
                return new ECImageTransferData();
            }
        }

        /// <summary>
        /// False only after a challenge response failed verification during Connect.
        /// </summary>
        public Boolean IsFrameCounterValid
        {
            get
            {
                return FIsFrameCounterValid;
            }
        }
    }
}
