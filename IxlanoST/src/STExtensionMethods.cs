using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Ixlano.ST
{
    public static class STExtensionMethods
    {
        /// <summary>
        /// GZip-compresses the text and returns it as Base64, so it fits a text column.
        /// </summary>
        public static string Compress(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    zip.Write(buffer, 0, buffer.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Reverses Compress; text that is not Base64 GZip data throws.
        /// </summary>
        public static string Decompress(string compressedText)
        {
            byte[] buffer = Convert.FromBase64String(compressedText);
            using (GZipStream zip = new GZipStream(new MemoryStream(buffer), CompressionMode.Decompress))
            using (StreamReader sr = new StreamReader(zip, Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Rounds up to the next multiple of Num, so 37 with 10 gives 40.
        /// </summary>
        public static double RoundUpToNearestNum(this double value, int Num)
        {
            return Math.Ceiling(value / Num) * Num;
        }
    }
}
