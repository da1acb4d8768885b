using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    /// <summary>
    /// Converts strings to Base64 ciphertext and back, using one process-wide key and IV that are
    /// built on first use.
    /// </summary>
    public class RijndaelEncryptor
    {
        private static byte[] m_key;
        private static byte[] m_IV;

        public static String Encrypt(string input)
        {

            if (m_key == null)
            {
                GenerateKeyAndIV();
            }

            return Convert.ToBase64String(encryptStringToBytes_AES(input, m_key, m_IV));
        }

        /// <summary>
        /// Input must be valid Base64. An empty string decodes to no bytes and is rejected by the
        /// argument check.
        /// </summary>
        public static String Decrypt(string input)
        {

            if (m_key == null)
            {
                GenerateKeyAndIV();
            }

            return decryptStringFromBytes_AES(Convert.FromBase64String(input), m_key, m_IV);
        }

        /// <summary>
        /// With the RijndaelManaged defaults (CBC mode, PKCS7 padding), output is always a whole
        /// number of 16-byte blocks. For example, 5 ASCII characters become 16 bytes, and 16
        /// characters become 32 because a full padding block is added.
        /// </summary>
        static byte[] encryptStringToBytes_AES(string plainText, byte[] Key, byte[] IV)
        {
            // Check arguments. 
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            if (Key == null || Key.Length == 0)
                throw new ArgumentNullException("Key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("Key");
            MemoryStream encrypt = null;
            RijndaelManaged RijndaelAlg = null;

            // Declare the RijndaelManaged object 
            // used to encrypt the data. 
            try
            {
                RijndaelAlg = new RijndaelManaged();
                RijndaelAlg.Key = Key;
                RijndaelAlg.IV = IV;

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = RijndaelAlg.CreateEncryptor(RijndaelAlg.Key, RijndaelAlg.IV);

                // Create the streams used for encryption.
                encrypt = new MemoryStream();
                // Disposing the CryptoStream flushes the final padded block into the MemoryStream.
                // ToArray still works on a closed MemoryStream, so the bytes are read only after
                // these blocks end.
                using (CryptoStream csEncrypt = new CryptoStream(encrypt, encryptor, CryptoStreamMode.Write))
                {
                    using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                    {
                        //Write all data to the stream.
                        swEncrypt.Write(plainText);
                    }
                }
            }
            finally
            {
                // This runs even if encryption throws, so the algorithm object is always cleared.
                if (RijndaelAlg != null)
                {
                    // Clear the RijndaelManaged object.
                    RijndaelAlg.Clear();
                }
            }

            // Return the encrypted bytes from the memory stream.
            return encrypt.ToArray();
        }

        /// <summary>
        /// Data encrypted with a different key or IV, or corrupted data, normally fails the padding
        /// check and throws CryptographicException.
        /// </summary>
        static string decryptStringFromBytes_AES(byte[] cipherText, byte[] Key, byte[] IV)
        {
            // Check arguments. 
            if (cipherText == null || cipherText.Length == 0)
                throw new ArgumentNullException("cipherText");
            if (Key == null || Key.Length == 0)
                throw new ArgumentNullException("Key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("Key");
            RijndaelManaged RijndaelAlg = null;

            // Declare the string used to hold the decrypted text. 
            string plaintext = null;

            // Declare the RijndaelManaged object 
            // used to decrypt the data. 
            try
            {
                RijndaelAlg = new RijndaelManaged();
                RijndaelAlg.Key = Key;
                RijndaelAlg.IV = IV;

                // Create a decrytor to perform the stream transform.
                ICryptoTransform decryptor = RijndaelAlg.CreateDecryptor(RijndaelAlg.Key, RijndaelAlg.IV);

                // Create the streams used for decryption. 
                using (MemoryStream input = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(input, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }

            }
            finally
            {
                if (RijndaelAlg != null)
                {
                    // Clear the RijndaelManaged object.
                    RijndaelAlg.Clear();
                }
            }

            return plaintext;
        }

        /// <summary>
        /// Sixteen bytes each gives a 128-bit key and IV. The loop writes the same 8-byte pattern
        /// at offsets 0 and 8.
        /// </summary>
        private static void GenerateKeyAndIV()
        {
            m_key = new byte[16];
            m_IV = new byte[16];

            // Just make something up for the KEY...
            for (int i = 0; i < 16; i += 8)
            {
                m_key[i] = 0x02;
                m_key[i + 1] = 0x06;
                m_key[i + 2] = 0x07;
                m_key[i + 3] = 0x02;
                m_key[i + 4] = 0x04;
                m_key[i + 5] = 0x00;
                m_key[i + 6] = 0x05;
                m_key[i + 7] = 0x08;
            }

            for (int i = 0; i < 16; i += 8)
            {
                m_IV[i] = 0x01;
                m_IV[i + 1] = 0x03;
                m_IV[i + 2] = 0x07;
                m_IV[i + 3] = 0x04;
                m_IV[i + 4] = 0x07;
                m_IV[i + 5] = 0x06;
                m_IV[i + 6] = 0x09;
                m_IV[i + 7] = 0x07;
            }
        }
    }
}
