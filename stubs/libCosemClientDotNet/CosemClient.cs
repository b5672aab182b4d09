// Stand-in for the native C++ DLMS/COSEM client that libCosemClientDotNet wraps (namespace
// CosemClient: CCosem, CPhyPort_Serial, CPort_HdlcClient, CPort_TCPClient, CPort_Euridis2 and the
// CAuth_* authentications), which cannot be had here. No bytes go on a wire: a connected port
// reaches the simulated meter (SimulatedMeter) in-process, and CCosem hands it the requests that
// the managed XML request classes have parsed.
using System;
using System.Runtime.InteropServices;
using System.Xml;
using libCosemClientDotNet;

namespace CosemClient
{
    /// <summary>
    /// A native instance; the managed wrappers pass it around as the pointer of its GCHandle, which
    /// is what their GetManaged* methods return.
    /// </summary>
    public abstract class CInstance
    {
        private GCHandle FHandle;

        protected CInstance()
        {
            FHandle = GCHandle.Alloc(this);
        }

        public unsafe void* Pointer
        {
            get { return FHandle.IsAllocated ? (void*)GCHandle.ToIntPtr(FHandle) : null; }
        }

        public virtual void Release()
        {
            if (FHandle.IsAllocated)
            {
                FHandle.Free();
            }
        }

        public static unsafe T FromPointer<T>(void* pPointer) where T : CInstance
        {
            return pPointer == null ? null : GCHandle.FromIntPtr((IntPtr)pPointer).Target as T;
        }
    }

    internal class CPhyPort_Serial : CInstance
    {
        internal class TParameters
        {
            public uint BaudRate;
            public uint IntercharTimeout;
        }

        public TParameters Parameters;
        public string PortName;

        public CCosem.EResult Initialise(TParameters pParameters)
        {
            Parameters = pParameters;
            return CCosem.EResult.LIB_SUCCESS;
        }

        /// <summary>
        /// No serial device is opened, so any non-empty name succeeds here, where a real serial
        /// port fails when the named device cannot be opened.
        /// </summary>
        public unsafe CCosem.EResult Open(sbyte* pPortName)
        {
            PortName = MarshallUtils.GetString(pPortName);
            return String.IsNullOrEmpty(PortName) ? CCosem.EResult.ERROR_PARAMETER : CCosem.EResult.LIB_SUCCESS;
        }

        public CCosem.EResult Close()
        {
            PortName = null;
            return CCosem.EResult.LIB_SUCCESS;
        }
    }

    /// <summary>
    /// A client port; connected, it holds the simulated meter at the other end.
    /// </summary>
    internal abstract class CPort : CInstance
    {
        public SimulatedMeter Meter;

        protected CCosem.EResult Attach()
        {
            Meter = SimulatedMeter.Attach();
            return CCosem.EResult.LIB_SUCCESS;
        }

        public CCosem.EResult Disconnect()
        {
            Meter = null;
            return CCosem.EResult.LIB_SUCCESS;
        }
    }

    internal class CPort_HdlcClient : CPort
    {
        internal class TParameters
        {
            public byte ServerAddressLength;
            public ushort ServerPhysicalAddress;
            public uint MaxInformationFieldTransmit;
            public uint MaxInformationFieldReceive;
            public byte WindowSizeTransmit;
            public byte WindowSizeReceive;
            public byte MaxNumberOfRetries;
            public uint KeepAliveTimer;
            public uint ResponseTimeout;
        }

        private TParameters FParameters;
        private CPhyPort_Serial FPhy;

        public CCosem.EResult Initialise(TParameters pParameters, CPhyPort_Serial pPhy)
        {
            FParameters = pParameters;
            FPhy = pPhy;
            return pPhy == null ? CCosem.EResult.ERROR_PARAMETER : CCosem.EResult.LIB_SUCCESS;
        }

        /// <summary>
        /// The HDLC client address comes from the association's client and logical device, so the
        /// authentication is the connect parameter; the serial line must be open.
        /// </summary>
        public CCosem.EResult Connect(CAuth pAuth)
        {
            // The stored HDLC parameters, such as window sizes, retries and timeouts, play no part
            // here, whereas a real HDLC link negotiates and applies them when it connects.
            if ((FPhy == null) || (FPhy.PortName == null))
            {
                return CCosem.EResult.ERROR_PORT_NOT_CONNECTED;
            }
            return pAuth == null ? CCosem.EResult.ERROR_PARAMETER : Attach();
        }
    }

    internal class CPort_TCPClient : CPort
    {
        internal unsafe class TParameters
        {
            public sbyte* ServerAddress;
            public ushort ServerPort;
            public sbyte* LocalAddress;
            public ushort LocalPort;
            public uint IntercharacterTimeout;
        }

        private TParameters FParameters;

        public CCosem.EResult Initialise(TParameters pParameters)
        {
            FParameters = pParameters;
            return CCosem.EResult.LIB_SUCCESS;
        }

        /// <summary>
        /// The timeout is ignored and no socket is opened, so any non-empty server address succeeds
        /// here, where a real TCP connect fails when nothing answers at that address.
        /// </summary>
        public unsafe CCosem.EResult Connect(uint pTimeout)
        {
            return String.IsNullOrEmpty(MarshallUtils.GetString(FParameters.ServerAddress)) ? CCosem.EResult.ERROR_PARAMETER : Attach();
        }
    }

    internal class CPort_Euridis2 : CPort
    {
        internal unsafe class TParameters
        {
            public sbyte* PortName;
        }

        internal class TConnectParameters
        {
            public byte PrimaryStationAddress;
            public byte[] SecondaryStationAddress = new byte[6];
            public Euridis2BaudrateType BaudRate;
        }

        private TParameters FParameters;

        public CCosem.EResult Initialise(TParameters pParameters)
        {
            FParameters = pParameters;
            return CCosem.EResult.LIB_SUCCESS;
        }

        /// <summary>
        /// No line is opened, so any non-empty port name with connect parameters succeeds here,
        /// where a real port fails when the line cannot be opened.
        /// </summary>
        public unsafe CCosem.EResult Connect(TConnectParameters pParameters)
        {
            return String.IsNullOrEmpty(MarshallUtils.GetString(FParameters.PortName)) || (pParameters == null) ? CCosem.EResult.ERROR_PARAMETER : Attach();
        }
    }

    /// <summary>
    /// An authentication: the client and logical device it associates with, its mechanism (an
    /// AuthType name, as the meter file names it) and its secret.
    /// </summary>
    internal abstract class CAuth : CInstance
    {
        public ushort ClientId;
        public ushort LogicalDeviceId;
        public string Mechanism;
        public string Secret;
    }

    internal class CAuth_LowestLevel : CAuth
    {
        internal class TParameters
        {
            public ushort ClientId;
            public ushort LogicalDeviceId;
        }

        public CCosem.EResult Initialise(TParameters pParameters)
        {
            ClientId = pParameters.ClientId;
            LogicalDeviceId = pParameters.LogicalDeviceId;
            Mechanism = AuthType.LowestLevel.ToString();
            return CCosem.EResult.LIB_SUCCESS;
        }
    }

    internal class CAuth_LowLevel : CAuth
    {
        internal unsafe class TParameters
        {
            public ushort ClientId;
            public ushort LogicalDeviceId;
            public sbyte* Password;
        }

        public unsafe CCosem.EResult Initialise(TParameters pParameters)
        {
            ClientId = pParameters.ClientId;
            LogicalDeviceId = pParameters.LogicalDeviceId;
            Mechanism = AuthType.LowLevel.ToString();
            Secret = MarshallUtils.GetString(pParameters.Password);
            return CCosem.EResult.LIB_SUCCESS;
        }
    }

    internal class CAuth_HighLevel : CAuth
    {
        internal unsafe class TParameters
        {
            public ushort ClientId;
            public ushort LogicalDeviceId;
            public sbyte* Secret;
            public sbyte* ClientToServerChallenge;
        }

        public CAuth_HighLevel(AuthType pType)
        {
            Mechanism = pType.ToString();
        }

        public unsafe CCosem.EResult Initialise(TParameters pParameters)
        {
            ClientId = pParameters.ClientId;
            LogicalDeviceId = pParameters.LogicalDeviceId;
            Secret = MarshallUtils.GetString(pParameters.Secret);
            return MarshallUtils.GetString(pParameters.ClientToServerChallenge) == null ? CCosem.EResult.ERROR_PARAMETER : CCosem.EResult.LIB_SUCCESS;
        }
    }

    /// <summary>
    /// The COSEM client: opens and releases the association over its port, and carries out the
    /// parsed requests on the meter. LN modes take Get, Set and Action, SN modes Read and Write.
    /// </summary>
    public class CCosem : CInstance
    {
        public enum EResult
        {
            LIB_SUCCESS,
            ERROR_INTERNAL,
            ERROR_PARAMETER,
            ERROR_SYSTEM_RESOURCES,
            ERROR_ABORTED,
            ERROR_SERVER_INVALID_RESPONSE,
            ERROR_SERVER_AUTHENTICATION,
            ERROR_SERVER_OPERATION_NOT_SUPPORTED,
            ERROR_SERVER_OPERATION_NOT_POSSIBLE,
            ERROR_SERVER_OTHER_ERROR,
            ERROR_SERVER_NO_RESPONSE,
            ERROR_PORT_NOT_CONNECTED,
            ERROR_PORT_COMMUNICATION
        }

        public class TCosemParameters
        {
            public CosemMode Mode;
            public ushort MaxServerPDUSize;
            public uint ResponseTimeout;
            public byte MaxTries;
        }

        public class TCosemSecurityContext
        {
            public byte[] GlobalEncryptionKey;
            public byte[] DedicatedEncryptionKey;
            public byte[] AuthenticationKey;
            public byte[] ClientSystemTitle;
            public byte[] ServerSystemTitle;
            public bool DedicatedEncryptionKeyPresent;
            public uint GlobalTxFrameCounter;
            public uint GlobalRxFrameCounter;
            public uint DedicatedTxFrameCounter;
            public uint DedicatedRxFrameCounter;
        }

        /// <summary>
        /// A data value in the DLMS XML the requests carry.
        /// </summary>
        public class TCosemData
        {
            public XmlNode Data;
        }

        public class TSelectiveAccessDescriptor
        {
            public byte Selector;
            public TCosemData Parameters = new TCosemData();
        }

        public class TGetObjectParameter
        {
            public ushort ClassId;
            public byte[] InstanceId;
            public byte AttributeId;
            public short ShortName;
            public TSelectiveAccessDescriptor SelectiveAccess;
            public TCosemData Data = new TCosemData();
            public string udaResult;
        }

        public class TSetObjectParameter
        {
            public ushort ClassId;
            public byte[] InstanceId;
            public byte AttributeId;
            public short ShortName;
            public TCosemData Value = new TCosemData();
            public string udaResult;
        }

        public class TActionObjectParameter
        {
            public ushort ClassId;
            public byte[] InstanceId;
            public byte MethodId;
            public TCosemData Parameters = new TCosemData();
            public TCosemData ReturnParameters = new TCosemData();
            public string udaResult;
        }

        private TCosemParameters FParameters;
        private CPort FPort;
        private CAuth FAuth;
        private XmlElement FAssociation;
        public TCosemSecurityContext SecurityContext;
        public bool ConfirmedMode = true;

        /// <summary>
        /// Only Mode is read later, so the response timeout, number of tries and PDU size have no
        /// effect here, where a real client applies them to each exchange with the meter.
        /// </summary>
        internal EResult Initialise(TCosemParameters pParameters, CPort pPort, CAuth pAuth)
        {
            FParameters = pParameters;
            FPort = pPort;
            FAuth = pAuth;
            return (pPort == null) || (pAuth == null) ? EResult.ERROR_PARAMETER : EResult.LIB_SUCCESS;
        }

        private bool IsCiphered
        {
            get { return (FParameters.Mode == CosemMode.LogicalNameCipher) || (FParameters.Mode == CosemMode.ShortNameCipher); }
        }

        private bool IsLogicalName
        {
            get { return (FParameters.Mode == CosemMode.LogicalNameNoCipher) || (FParameters.Mode == CosemMode.LogicalNameCipher); }
        }

        /// <summary>
        /// The association request: the meter accepts it only for a client it knows with the same
        /// mechanism and the right secret or keys; its system title then comes back.
        /// </summary>
        public EResult Open()
        {
            if (FPort.Meter == null)
            {
                return EResult.ERROR_PORT_NOT_CONNECTED;
            }
            FAssociation = FPort.Meter.Associate(FAuth.LogicalDeviceId, FAuth.ClientId, FAuth.Mechanism, FAuth.Secret, SecurityContext, IsCiphered);
            if (FAssociation == null)
            {
                return EResult.ERROR_SERVER_AUTHENTICATION;
            }
            if (SecurityContext != null)
            {
                string title = FPort.Meter.SystemTitle;
                SecurityContext.ServerSystemTitle = new byte[title.Length / 2];
                for (int index = 0; index < SecurityContext.ServerSystemTitle.Length; index++)
                {
                    SecurityContext.ServerSystemTitle[index] = Convert.ToByte(title.Substring(index * 2, 2), 16);
                }
            }
            return EResult.LIB_SUCCESS;
        }

        public EResult Close()
        {
            FAssociation = null;
            return FPort.Meter == null ? EResult.ERROR_PORT_NOT_CONNECTED : EResult.LIB_SUCCESS;
        }

        /// <summary>
        /// A request on a pre-established association, one that was never opened, is checked the
        /// same way the association request would be.
        /// </summary>
        private EResult Ready(bool pLogicalName)
        {
            if (FPort.Meter == null)
            {
                return EResult.ERROR_PORT_NOT_CONNECTED;
            }
            if (pLogicalName != IsLogicalName)
            {
                return EResult.ERROR_SERVER_OPERATION_NOT_SUPPORTED;
            }
            return (FAssociation != null) || (Open() == EResult.LIB_SUCCESS) ? EResult.LIB_SUCCESS : EResult.ERROR_SERVER_AUTHENTICATION;
        }

        private static string ToOBIS(byte[] pInstanceId)
        {
            return BitConverter.ToString(pInstanceId).Replace("-", "");
        }

        public EResult Get(TGetObjectParameter pParameter)
        {
            EResult result = Ready(true);
            if (result == EResult.LIB_SUCCESS)
            {
                pParameter.Data.Data = FPort.Meter.Get(FAssociation, pParameter.ClassId, ToOBIS(pParameter.InstanceId), (sbyte)pParameter.AttributeId,
                                                       pParameter.SelectiveAccess == null ? (byte)0 : pParameter.SelectiveAccess.Selector,
                                                       pParameter.SelectiveAccess == null ? null : pParameter.SelectiveAccess.Parameters.Data, out pParameter.udaResult);
            }
            return result;
        }

        public EResult Read(TGetObjectParameter pParameter)
        {
            EResult result = Ready(false);
            if (result == EResult.LIB_SUCCESS)
            {
                pParameter.Data.Data = FPort.Meter.Read(FAssociation, pParameter.ShortName,
                                                        pParameter.SelectiveAccess == null ? (byte)0 : pParameter.SelectiveAccess.Selector,
                                                        pParameter.SelectiveAccess == null ? null : pParameter.SelectiveAccess.Parameters.Data, out pParameter.udaResult);
            }
            return result;
        }

        public EResult Set(TSetObjectParameter pParameter)
        {
            EResult result = Ready(true);
            if (result == EResult.LIB_SUCCESS)
            {
                pParameter.udaResult = FPort.Meter.Set(FAssociation, pParameter.ClassId, ToOBIS(pParameter.InstanceId), (sbyte)pParameter.AttributeId, pParameter.Value.Data);
            }
            return result;
        }

        public EResult Write(TSetObjectParameter pParameter)
        {
            EResult result = Ready(false);
            if (result == EResult.LIB_SUCCESS)
            {
                pParameter.udaResult = FPort.Meter.Write(FAssociation, pParameter.ShortName, pParameter.Value.Data);
            }
            return result;
        }

        public EResult Action(TActionObjectParameter pParameter)
        {
            EResult result = Ready(true);
            if (result == EResult.LIB_SUCCESS)
            {
                XmlElement returned;
                pParameter.udaResult = FPort.Meter.Action(FAssociation, pParameter.ClassId, ToOBIS(pParameter.InstanceId), (sbyte)pParameter.MethodId, pParameter.Parameters.Data, out returned);
                pParameter.ReturnParameters.Data = returned;
            }
            return result;
        }
    }
}
