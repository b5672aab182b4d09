/*
 * Converts managed byte arrays and strings to and from raw pointers for native calls. Byte arrays
 * are copied for a size the caller gives. Strings are read as ANSI text, either up to a null
 * terminator or for a fixed length. CharPointer allocates an unmanaged copy that the caller owns
 * until it is passed to DisposeOfCharPointer.
 */
using System;
using System.Runtime.InteropServices;

namespace libCryptoDotNet
{
    class MarshallUtils
    {
        public unsafe static void CopyByteArrayToUCharPtr(byte[] inarray, byte* outucharptr, uint size)
        {
            IntPtr outptr = new IntPtr(outucharptr);
            
            // The uint size is cast to int, and Marshal.Copy throws if it exceeds the length of
            // inarray.
            System.Runtime.InteropServices.Marshal.Copy(inarray, 0, outptr, (int) size);
        }

        public unsafe static byte[] CopyUCharPtrToByteArray(byte* inucharptr, uint size)
        {
            uint i;
            byte[] outAry;

            outAry = new byte[size];

            for (i = 0; i < size; i++)
            {
                // Reads size bytes one at a time starting at the pointer, so a size of 0 returns
                // an empty array.
                outAry[i] = *(i + inucharptr);
            }

            return outAry;
        }

        public unsafe static string GetString(sbyte *inptr)
        {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(inptr));

        }

        /// <summary>
        /// Reads exactly len bytes instead of stopping at a null terminator.
        /// </summary>
        public unsafe static string GetString(sbyte* inptr, Int32 len)
        {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(inptr), len);

        }

        public unsafe static string GetAnsiString(sbyte* inptr)
        {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(inptr));
        }

        public unsafe static sbyte* CharPointer(string instring)
        {
            IntPtr iout;
            // returns an IntPtr to a HGlobal buffer containing the string
            iout = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(instring);

            return (sbyte*)iout.ToPointer();
        }

        public unsafe static void DisposeOfCharPointer(sbyte *p)
        {
            IntPtr iin = new IntPtr(p);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(iin);
        }
    }
}
