/*
 * Encrypts text or bytes with an RSA public key read from an XML key file, optionally returning
 * Base64. Each call loads the key into a named key container, encrypts, then deletes it from that
 * container. The shared rsa and cspp fields are reused, so the load must come before encryption.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace CryptoUtils {
    public class StringEncryptor {
        private RSACryptoServiceProvider rsa;
        private CspParameters cspp = new CspParameters();
        private string keyname = "CryptoUtils-Key";

        public StringEncryptor() { }

        /// <summary>
        /// Replaces the provider's key with the XML key from the file and persists it under
        /// keyname.
        /// </summary>
        void AddKeyToContainerFromFile(string keyfile) {
            StreamReader sr = new StreamReader(keyfile);
            cspp.KeyContainerName = keyname;
            rsa = new RSACryptoServiceProvider(cspp);
            rsa.FromXmlString(sr.ReadToEnd());
            rsa.PersistKeyInCsp = true;
            sr.Close();
        }
        /// <summary>
        /// Opening the same container name reaches the stored key, and turning off persistence
        /// before Clear deletes it.
        /// </summary>
        void RemoveKeyFromContainer() {
            cspp.KeyContainerName = keyname;
            rsa = new RSACryptoServiceProvider(cspp);
            rsa.PersistKeyInCsp = false;
            rsa.Clear();
        }
        /// <summary>
        /// The false argument selects PKCS#1 v1.5 padding, so input over modulus bytes minus 11
        /// (245 for 2048-bit keys) fails.
        /// </summary>
        public Byte[] EncryptString(string plaintext, string publickeyfile) {
            Byte[] plainbytes;
            Byte[] encryptedbytes;

            AddKeyToContainerFromFile(publickeyfile);
            
            // Convert the plaintext string to a byte array
            plainbytes = System.Text.Encoding.UTF8.GetBytes(plaintext);

            // Encrypt the bytes
            encryptedbytes = rsa.Encrypt(plainbytes, false);

            RemoveKeyFromContainer();

            return encryptedbytes;
        }
        public Byte[] EncryptBinary(Byte[] plainbytes, string publickeyfile) {
            Byte[] encryptedbytes;

            AddKeyToContainerFromFile(publickeyfile);

            // Encrypt the bytes
            encryptedbytes = rsa.Encrypt(plainbytes, false);

            RemoveKeyFromContainer();

            return encryptedbytes;
        }
        /// <summary>
        /// Base64 turns the binary ciphertext into text.
        /// </summary>
        public string Encrypt(string plaintext, string publickeyfile) {
            Byte[] encryptedbytes = EncryptString(plaintext, publickeyfile);
            return Convert.ToBase64String(encryptedbytes, 0, encryptedbytes.Length);
        }
        public string EncryptBytes(Byte[] plainbytes, string publickeyfile) {
            Byte[] encryptedbytes = EncryptBinary(plainbytes, publickeyfile);
            return Convert.ToBase64String(encryptedbytes, 0, encryptedbytes.Length);
        }
    }
}
