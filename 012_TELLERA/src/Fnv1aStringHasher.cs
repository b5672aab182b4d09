/*
 * Hashes a string to 32 bits with FNV-1a over its UTF-16 chars; a null string gives 0.
 */
using System.Resources;
using System.Runtime.Remoting.Channels;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

internal sealed class Fnv1aStringHasher
{
    // Methods
    internal static uint ComputeStringHash(string s)
    {
        uint num = 0;
        if (s != null)
        {
            num = 0x811c9dc5;
            for (int i = 0; i < s.Length; i++)
            {
                // XOR before multiply; the product wraps modulo 2^32, and an empty string returns
                // the starting constant unchanged.
                num = (s[i] ^ num) * 0x1000193;
            }
        }
        return num;
    }
}
