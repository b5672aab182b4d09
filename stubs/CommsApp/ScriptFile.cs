// Part of the stand-ins for the "Meter Communications Server" (CommsApp.exe) and the IEC 1107
// program (Chirpspc.exe): reads the script files the program writes for them. The program stores
// those scripts scrambled (every byte XORed with the original middle byte, 0x1B when that is 0,
// and the middle byte replaced by its complement); like the real servers, the stand-ins undo that
// file encoding to run the script.
using System.IO;
using System.Text;

namespace CommsAppStandIn
{
    internal static class ScriptFile
    {
        /// <summary>
        /// The text of a script file, unscrambled unless it already starts as a plain script
        /// (pPlainStart).
        /// </summary>
        public static string ReadText(string pFileName, string pPlainStart)
        {
            byte[] lBytes = File.ReadAllBytes(pFileName);
            if (lBytes.Length > 0 && !Encoding.UTF8.GetString(lBytes).StartsWith(pPlainStart))
            {
                int lMiddle = lBytes.Length / 2;
                byte lOriginal = (byte)~lBytes[lMiddle];
                byte lKey = lOriginal == 0 ? (byte)0x1B : lOriginal;
                for (int i = 0; i < lBytes.Length; i++)
                {
                    lBytes[i] ^= lKey;
                }
                lBytes[lMiddle] = lOriginal;
            }
            return Encoding.UTF8.GetString(lBytes);
        }

        /// <summary>
        /// The script lines without line ends.
        /// </summary>
        public static string[] Lines(string pText)
        {
            return pText.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        }

        /// <summary>
        /// A path as the program writes it (backslashes) in this machine's form.
        /// </summary>
        public static string LocalPath(string pPath)
        {
            return Path.DirectorySeparatorChar == '/' ? pPath.Replace('\\', '/') : pPath;
        }
    }
}
