/*
 * Wraps a native crypto library. Initialiser starts the library and turns its error code into a
 * status string, and Constants reports the version. KeyGenFactory returns the single shared
 * CryptoVisionKeyGen as an IKeyGen.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace libCryptoDotNet
{
    public class Constants 
    {
        public static string LIBVERSION = "2.6.10";
        public static string LIBSUCCESS = "LIB_SUCCESS";
        /// <summary>
        /// Joins the managed version and the native version text with a colon, giving "2.6.10:"
        /// followed by the text the native call returns.
        /// </summary>
        public static unsafe string VERSION()
        {
            return Constants.LIBVERSION + ":" + MarshallUtils.GetString(Module1.esl_ek_getLibVersion());
        }
    }

    public class CryptoVisionKeyGen : IKeyGen
    {


        private static CryptoVisionKeyGen instance;

        private static UInt16 entropylength = 20;

        public static CryptoVisionKeyGen Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The static constructor creates the one shared instance before Instance is first read, so
        /// every caller gets the same object.
        /// </summary>
        static CryptoVisionKeyGen()
        {
            instance = new CryptoVisionKeyGen();
        }

    }

    public class KeyGenFactory : IDisposable
    {
        public KeyGenFactory()
        {

        }

        private void Constructor()
        {

        }

        /// <summary>
        /// Creates a type of keygen to generate keys from.
        /// </summary>
        /// <param name="type">Type of keygen</param>
        /// <returns>Keygen implementation</returns>
        public IKeyGen MakeKeyGen(KeyGenType type)
        {
            // Stays null for any type other than CryptoVision, so callers must check the result.
            CryptoVisionKeyGen keygen = null;

            if (type == KeyGenType.CryptoVision)
            {
                keygen = CryptoVisionKeyGen.Instance;
            }

            return keygen;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class Initialiser
    {
        public static String Initialise()
        {
            String outval = Constants.LIBSUCCESS;
            // Any native result other than ESL_ERROR_NONE becomes the single ERROR_INIT_FAILED
            // string, so the specific code is lost.
            if (_eslt_ErrorCode.ESL_ERROR_NONE != Module1.esl_initESCryptoLib())
                outval = "ERROR_INIT_FAILED";
            return outval;
        }
    }
}
