/*
 * Converts a string to Base64 text by Triple DES encryption and back again. Encrypt and Decrypt
 * share the same key and IV fields, so Decrypt reverses Encrypt.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Ixlano.cipherTDES {
    public class TDES {
        byte[] deskey = new byte[24] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };

        byte[] ivkey = new byte[8] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        public TDES() {
        }
        public string Encrypt(string origstr) {

            // Non-ASCII characters become '?' here and do not survive a round trip. For example,
            // "hello" gives 5 bytes, which default PKCS7 padding fills out to one 8-byte block,
            // shown as 12 Base64 characters.
            byte[] originalBytes = Encoding.ASCII.GetBytes(origstr);
            byte[] encryptedBytes = new byte[0x00];

            TripleDESCryptoServiceProvider tDESalg = new TripleDESCryptoServiceProvider();
            MemoryStream memStrmInstance = new MemoryStream();
            CryptoStream encStrmInstance = new CryptoStream(memStrmInstance, tDESalg.CreateEncryptor(deskey, ivkey), CryptoStreamMode.Write);

            encStrmInstance.Write(originalBytes, 0, originalBytes.Length);
            encStrmInstance.FlushFinalBlock();

            encryptedBytes = memStrmInstance.ToArray();

            encStrmInstance.Close();
            memStrmInstance.Close();
            tDESalg.Clear();

            return Convert.ToBase64String(encryptedBytes);

        }
        public string Decrypt(string encstr) {

            byte[] encryptedBytes = Convert.FromBase64String(encstr);
            // Padding only adds bytes, so the ciphertext length bounds the plaintext. Decrypting
            // the 8 bytes from "hello" gives a count of 5, and only those 5 bytes become the
            // string.
            byte[] originalBytes = new byte[encryptedBytes.Length];

            TripleDESCryptoServiceProvider tDESalg = new TripleDESCryptoServiceProvider();
            MemoryStream memStrmInstance = new MemoryStream(encryptedBytes);
            CryptoStream encStrmInstance = new CryptoStream(memStrmInstance, tDESalg.CreateDecryptor(deskey, ivkey), CryptoStreamMode.Read);

            int count = encStrmInstance.Read(originalBytes, 0, originalBytes.Length);

            encStrmInstance.Close();
            memStrmInstance.Close();
            tDESalg.Clear();

            return Encoding.ASCII.GetString(originalBytes, 0, count);

        }
    }
}
