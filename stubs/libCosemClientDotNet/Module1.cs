// Stand-in for Module1, the native part of libCosemClientDotNet (the C++ DLMS/COSEM client library
// and its C runtime imports), which cannot be had here: the process id (PipeLogger's pipe name),
// the native library's version text (Constants.VERSION), and the functions that hand out and
// release the native instances, here the managed stand-ins of CosemClient.cs.
using System.Diagnostics;
using System.Runtime.InteropServices;
using CosemClient;

namespace libCosemClientDotNet
{
    internal static unsafe class Module1
    {
        internal static readonly sbyte* LibVersion = (sbyte*)Marshal.StringToHGlobalAnsi("managed stand-in");

        internal static uint GetCurrentProcessId()
        {
            return (uint)Process.GetCurrentProcess().Id;
        }

        internal static CCosem Get_Cosem_Instance(sbyte* pTraceName)
        {
            return new CCosem();
        }

        internal static void Release_Cosem_Instance(CCosem pInstance)
        {
            pInstance.Release();
        }

        internal static CPhyPort_Serial Get_PhyPort_Serial_Instance(sbyte* pTraceName)
        {
            return new CPhyPort_Serial();
        }

        internal static void Release_PhyPort_Serial_Instance(CPhyPort_Serial pInstance)
        {
            pInstance.Close();
            pInstance.Release();
        }

        internal static CPort_HdlcClient Get_Port_HdlcClient_Instance(sbyte* pTraceName)
        {
            return new CPort_HdlcClient();
        }

        internal static void Release_Port_HdlcClient_Instance(CPort_HdlcClient pInstance)
        {
            pInstance.Disconnect();
            pInstance.Release();
        }

        internal static CPort_TCPClient Get_Port_TCPClient_Instance(sbyte* pTraceName)
        {
            return new CPort_TCPClient();
        }

        internal static void Release_Port_TCPClient_Instance(CPort_TCPClient pInstance)
        {
            pInstance.Disconnect();
            pInstance.Release();
        }

        internal static CPort_Euridis2 Get_Port_Euridis2_Instance(sbyte* pTraceName)
        {
            return new CPort_Euridis2();
        }

        internal static void Release_Port_Euridis2_Instance(CPort_Euridis2 pInstance)
        {
            pInstance.Disconnect();
            pInstance.Release();
        }

        internal static CAuth_LowestLevel Get_Auth_LowestLevel_Instance(sbyte* pTraceName)
        {
            return new CAuth_LowestLevel();
        }

        internal static void Release_Auth_LowestLevel_Instance(CAuth_LowestLevel pInstance)
        {
            pInstance.Release();
        }

        internal static CAuth_LowLevel Get_Auth_LowLevel_Instance(sbyte* pTraceName)
        {
            return new CAuth_LowLevel();
        }

        internal static void Release_Auth_LowLevel_Instance(CAuth_LowLevel pInstance)
        {
            pInstance.Release();
        }

        internal static CAuth_HighLevel Get_Auth_HighLevel_Md5_Instance(sbyte* pTraceName)
        {
            return new CAuth_HighLevel(AuthType.HighLevelMd5);
        }

        internal static CAuth_HighLevel Get_Auth_HighLevel_Sha1_Instance(sbyte* pTraceName)
        {
            return new CAuth_HighLevel(AuthType.HighLevelSha1);
        }

        internal static CAuth_HighLevel Get_Auth_HighLevel_Gmac_Instance(sbyte* pTraceName)
        {
            return new CAuth_HighLevel(AuthType.HighLevelGmac);
        }

        internal static void Release_Auth_HighLevel_Instance(CAuth_HighLevel pInstance)
        {
            pInstance.Release();
        }
    }
}
