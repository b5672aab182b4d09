/*
 * Moves bytes and ANSI strings between managed objects and unmanaged pointers for calls into
 * native code; CharPointer allocates memory that DisposeOfCharPointer must free.
 */
using System;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    class MarshallUtils
    {
        /// <summary>
        /// Copies the first size bytes of inarray; size must not exceed inarray.Length, and the
        /// destination must hold size bytes.
        /// </summary>
        public unsafe static void CopyByteArrayToUCharPtr(byte[] inarray, byte* outucharptr, uint size)
        {
            IntPtr p = new IntPtr(outucharptr);
            System.Runtime.InteropServices.Marshal.Copy(inarray, 0, p, (int)size);
        }
        public unsafe static byte[] CopyUCharPtrToByteArray(byte* inucharptr, uint size)
        {
            // A size of 0 yields an empty array.
            byte[] result = new byte[size];

            for (uint i = 0; i < size; i++)
            {
                result[i] = inucharptr[i];
            }

            return result;

        }

        /// <summary>
        /// Reads up to the first null byte.
        /// </summary>
        static public unsafe string GetString(sbyte* inptr) {
            return Marshal.PtrToStringAnsi((IntPtr)inptr);
        }
        static public unsafe string GetString(sbyte* inptr, int len){
            return Marshal.PtrToStringAnsi((IntPtr)inptr, len);
        }
        static public unsafe string GetAnsiString(sbyte* inptr){
            return Marshal.PtrToStringAnsi((IntPtr)inptr);
        }

        /// <summary>
        /// The unmanaged copy stays allocated until it is passed to DisposeOfCharPointer.
        /// </summary>
        static public unsafe sbyte* CharPointer(string instring) {
            IntPtr p = Marshal.StringToHGlobalAnsi(instring);
            return (sbyte*)p.ToPointer();
        }

        unsafe static public void DisposeOfCharPointer(sbyte* p){
            IntPtr nptr = new IntPtr(p);
            Marshal.FreeHGlobal(nptr);
        }
    }
}
