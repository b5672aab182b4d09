// Stand-in for Module1, the native part of libCosemClientDotNet (the C++ DLMS/COSEM client library
// and its C runtime imports), which cannot be had here: only the two members the managed public API
// reads, the process id (PipeLogger's pipe name) and the native library's version text (Constants.VERSION).
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    internal static unsafe class Module1
    {
        internal static readonly sbyte* ar = (sbyte*)Marshal.StringToHGlobalAnsi("managed stand-in");

        internal static uint GetCurrentProcessId()
        {
            return (uint)Process.GetCurrentProcess().Id;
        }
    }
}
