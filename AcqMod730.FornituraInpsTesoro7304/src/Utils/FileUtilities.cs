using System;
using System.IO;

namespace AcqMod730.FornituraInpsTesoro7304.Utils
{
    static class FileUtilities
    {
        /// <summary>
        /// Sniffs the start of the file: "text/xml" when, past a byte order mark and white space, it
        /// opens with a tag; "text/plain" for other text; "application/octet-stream" for binary data.
        /// </summary>
        public static string GetMimeFromFile(string fileName)
        {
            byte[] buffer = new byte[4096];
            int letti;
            using (FileStream fs = File.OpenRead(fileName))
            {
                letti = fs.Read(buffer, 0, buffer.Length);
            }

            if (Array.IndexOf(buffer, (byte)0, 0, letti) >= 0)
                return "application/octet-stream";

            int i = (letti >= 3 && buffer[0] == 0xEF && buffer[1] == 0xBB && buffer[2] == 0xBF) ? 3 : 0;
            while (i < letti && Char.IsWhiteSpace((char)buffer[i]))
                i++;

            return (i < letti && buffer[i] == (byte)'<') ? "text/xml" : "text/plain";
        }
    }
}
