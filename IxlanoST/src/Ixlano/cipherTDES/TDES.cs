using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace Ixlano.cipherTDES
{

    /// <summary>
    /// Trippe Des encryption plugin for your programs
    /// USAGE:
    /// String encstr;
    /// Ixlano.cipherTDES.TDES tdes = new Ixlano.cipherTDES.TDES();
    /// encrypted = tdes.Encrypt("my secret string to encrypt");
    /// decrypted = tdes.Decrypt(encrypted);
    /// You may optionally change the DES and IV Key to your own random numbers.  Each number must be 24 and 8 unsigned ints long respectively.
    /// </summary>
    public class TDES
    {
        // member variables

        /// <sumnmary> Default TDes key (placeholder, replace with your own) </sumnmary>
        byte[] deskey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
        
        /// <sumnmary> Default IV intialization array (placeholder, replace with your own) </sumnmary>
        byte[] ivkey = { 1, 2, 3, 4, 5, 6, 7, 8 };

        /// <sumnmary> Constructor </sumnmary>
        public TDES()
        {
        }

        /// <sumnmary> Encryption method </sumnmary>
        public string Encrypt(string origstr)
        {
            
            byte[] orig;
            byte[] crypt;
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            orig = ASCIIEncoding.ASCII.GetBytes(origstr);
            crypt = new byte[0];
            MemoryStream memorystream = new MemoryStream();
            CryptoStream cryptostream = new CryptoStream(memorystream, des.CreateEncryptor(deskey, ivkey), CryptoStreamMode.Write);
            cryptostream.Write(orig, 0, orig.Length);
            // The final block and its padding are written only here, so ToArray must come after
            // this call.
            cryptostream.FlushFinalBlock();
            crypt = memorystream.ToArray();
            cryptostream.Close();
            memorystream.Close();
            des.Clear();
            
            // Output grows in 8-byte blocks: a 5-character string encrypts to 8 bytes, which
            // become 12 Base64 characters; an empty string still yields one full block.
            return Convert.ToBase64String(crypt);
        }

        public string Decrypt(string encstr)
        {

            byte[] orig;
            byte[] crypt;
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            crypt = Convert.FromBase64String(encstr);
            // Padding makes ciphertext at least as long as the plaintext, so this buffer can hold
            // the result.
            orig = new byte[crypt.Length];
            MemoryStream memorystream = new MemoryStream(crypt);
            CryptoStream cryptostream = new CryptoStream(memorystream, des.CreateDecryptor(deskey, ivkey), CryptoStreamMode.Read);
            int origlen = cryptostream.Read(orig,0,orig.Length);            
            cryptostream.Close();
            memorystream.Close();
            des.Clear();
            // Only origlen bytes are decoded, dropping the unused tail of the buffer.
            return Encoding.ASCII.GetString(orig, 0, origlen);
        }

    }
}
