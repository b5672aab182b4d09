/*
 * Library-wide version and success strings, plus lookups of the trace directory and the combined
 * managed and native version.
 */
using libCosemClientDotNet;

namespace libCosemClientDotNet
{
    
    public class Constants
    {
        public static string LIBVERSION = "2.6.10";
        public static string LIBSUCCESS = "LIB_SUCCESS";

        /// <summary>
        /// Returns null when LIBCOSEMDOTNETTRACEDIR is not set.
        /// </summary>
        public static string LIBTRACE()
        {
            return System.Environment.GetEnvironmentVariable("LIBCOSEMDOTNETTRACEDIR");
        }
        /// <summary>
        /// Joins the managed version, a colon and the ANSI string read from Module1.LibVersion.
        /// </summary>
        public static unsafe string VERSION()
        {
            return Constants.LIBVERSION + ":" + MarshallUtils.GetString(Module1.LibVersion);
        }
    }
}
