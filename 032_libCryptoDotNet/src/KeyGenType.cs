/*
 * Enumerates the kinds of key generator, with a single member defined.
 */
namespace libCryptoDotNet
{
    public enum KeyGenType
    {
        CryptoVision
    }
}
