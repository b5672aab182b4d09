/*
 * Declares the option enums and disposable interfaces for a COSEM client stack: a physical link
 * (IPhy), a port (IPort), authentication (IAuth), logging (ILogger) and the client (ICosem).
 * ICosem.Initialise takes a port, an authenticator and a logger, and IPort.Initialise takes a
 * physical-layer object, so those objects are created before the client. Most operations report
 * their outcome as a string. The GetManaged methods hand out raw pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    public enum AuthType
    {
        LowestLevel,
        LowLevel,
        HighLevelMd5,
        HighLevelSha1,
        HighLevelGmac
    }

    [Serializable]
    public enum CosemMode
    {
        /// <summary>
        /// Numbering starts at 1, so the later members are 2, 3 and 4, and default(CosemMode) is 0,
        /// which matches no member.
        /// </summary>
        LogicalNameNoCipher = 1,
        ShortNameNoCipher,
        LogicalNameCipher,
        ShortNameCipher
    }

    public enum LoggerType
    {
        None,
        ConsoleLogger,
        PipeLogger
    }

    public enum PhyType
    {
        None,
        PHYSerial
    }

    public enum PortType
    {
        None,
        HDLCClient,
        TCPClient,
        Euridis2Client
    }

    public interface ICosem : IDisposable
    {
        string Initialise(object parameters, IPort port, IAuth auth, ILogger log);
        /// <summary>
        /// The bool crosses the interop boundary as a single byte.
        /// </summary>
        string SetConfirmedMode([MarshalAs(UnmanagedType.U1)] bool mode);
        string Open();
        string Close();
        string Get(string getp);
        string Set(string setp);
        string Action(string actp);
        string Read(string readp);
        string Write(string writep);
        string Version();
        unsafe void* GetManagedCosem();
        string SetSecurityContext(object securityctx);
        object GetSecurityContext();
        uint GetLastElapsedTime();
    }

    public interface IPort : IDisposable
    {
        string Initialise(object parameters, object phy);
        string Connect(object connectParameters);
        string Disconnect(object disconnectParameters);
        string Version();
        /// <summary>
        /// Called through an IPort reference, GetType returns the PortType, not the System.Type of
        /// the object.
        /// </summary>
        PortType GetType();
        unsafe void* GetManagedPort();
    }

    public interface IAuth : IDisposable
    {
        string Initialise(object parameters);
        AuthType GetType();
        unsafe void* GetManagedAuth();
    }

    public interface ILogger : IDisposable
    {
        void Open(string name);
        void Enable();
        void Disable();
        void Write(string line);
        void Close();
    }

    public interface IPhy : IDisposable
    {
        string Initialise(object parameters);
        string Open(object portName);
        string Close();
        string Version();
        PhyType GetType();
        unsafe void* GetManagedPhy();
    }
}
