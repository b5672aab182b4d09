/*
 * Contract for key generators: a string-returning initialisation, and generation of AES-128 key
 * bytes.
 */
namespace libCryptoDotNet
{
    public interface IKeyGen
    {
        string Initialise();

        byte[] GenKeyAES128();
    }
}
