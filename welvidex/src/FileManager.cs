/*
 * Provides static file helpers: an MD5 hex digest, MIME sniffing through urlmon, certificate
 * loading and chain checks, CMS signing and verification, zip and unzip, and wrapping a file's
 * bytes between two fixed byte markers. Sign, the single-file Zip, UnZip and VerificaFile pass
 * their destination through RinominaFile before writing, so an existing file is kept and a
 * numbered sibling name is used instead. Most methods catch any failure and rethrow a plain
 * Exception with an Italian message, keeping the original as the inner exception so callers can
 * still read the cause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Checksum;

namespace welvidex
{
    /// <summary>
    /// Holds a join helper that the multi-file Zip uses to list the source names in its error
    /// message.
    /// </summary>
    static class ExtensionMethod
    {
        public static string ToString<T>(this IEnumerable<T> l, String separator)
        {
            // Each element is turned into text with its own ToString before joining, so an empty
            // sequence yields an empty string and a single element yields it with no separator.
            return String.Join(separator, l.Select(i => i.ToString()).ToArray());
        }
    }

    public static class FileManager
    {
        /// <summary>
        /// Marker written before the content by AggiungiDelimitatori; RimuoviDelimitatori strips
        /// exactly this many leading bytes, so changing its length breaks reading files that were
        /// already wrapped.
        /// </summary>
        private static readonly Byte[] fileHeader = new Byte[] { 0x3C, 0x00, 0x23, 0x00, 0x23, 0x00, 0x23, 0x00, 0x3E, 0x00 };
        /// <summary>
        /// Marker written after the content; its length must stay in step with what
        /// RimuoviDelimitatori cuts from the end, for the same reason as the header.
        /// </summary>
        private static readonly Byte[] fileFooter = new Byte[] { 0x3C, 0x00, 0x23, 0x00, 0x2B, 0x00, 0x23, 0x00, 0x3E, 0x00 };
        
        /// <summary>
        /// SizeParamIndex = 3 ties the marshalled buffer length to cbSize; the MIME string returned
        /// in ppwzMimeOut is allocated by COM and must be released with FreeCoTaskMem, as GetMime
        /// does.
        /// </summary>
        [DllImport(@"urlmon.dll", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = false)]
        static extern int FindMimeFromData(
                                            IntPtr pBC,
                                            [MarshalAs(UnmanagedType.LPWStr)] String pwzUrl,
                                            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex = 3)] 
                                            Byte[] pBuffer,
                                            Int32 cbSize,
                                            [MarshalAs(UnmanagedType.LPWStr)] String pwzMimeProposed,
                                            Int32 dwMimeFlags,
                                            out IntPtr ppwzMimeOut,
                                            Int32 dwReserved
                                         );

        /// <summary>
        /// Streams the file through MD5 and formats each of the 16 hash bytes as two uppercase hex
        /// digits, so the result is a 32-character string; for example a byte 0x0A becomes "0A".
        /// </summary>
        public static String GetMD5Hash(String nomeFile)
        {
            const Int32 buffer_size = 8192;

            try
            {
                // The explicit check turns a missing file into a FileNotFoundException, which the
                // catch below wraps as the inner exception.
                if (!File.Exists(nomeFile))
                {
                    throw new FileNotFoundException("File " + nomeFile + " non trovato.");
                }
                using (FileStream inFile = new FileStream(nomeFile, FileMode.Open, FileAccess.Read, FileShare.Read, buffer_size))
                {
                    using (MD5CryptoServiceProvider md5ccp = new MD5CryptoServiceProvider())
                    {
                        Byte[] computeHash = md5ccp.ComputeHash(inFile);
                        inFile.Close();
                        StringBuilder sb = new StringBuilder();
                        foreach (Byte b in computeHash)
                        {
                            sb.Append(String.Format("{0:X2}", b));
                        }
                        return sb.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante il calcolo dell'MD5 del file " + nomeFile, ex);
            }
        }


        /// <summary>
        /// Sniffs the MIME type from at most the first 4096 bytes of the file, using the file name
        /// as a hint, and returns the string copied from the unmanaged result.
        /// </summary>
        public static String GetMime(String nomeFile)
        {
            try
            {
                if (!File.Exists(nomeFile))
                {
                    throw new FileNotFoundException("File " + nomeFile + " non trovato.");
                }
                IntPtr mimeout;
                // The buffer is sized to the smaller of the file length and 4096: a 100-byte file
                // gives 100, a 1 MB file gives 4096.
                Int32 cbSize = (Int32)Math.Min(new FileInfo(nomeFile).Length, 4096);
                FileStream fs = File.OpenRead(nomeFile);
                Byte[] buffer = new Byte[cbSize];
                fs.Read(buffer, 0, cbSize);
                fs.Close();
                // No proposed MIME type and flags 0 are passed; any nonzero HRESULT is turned into
                // the matching .NET exception on the next line.
                Int32 result = FindMimeFromData(IntPtr.Zero, nomeFile, buffer, cbSize, null, 0, out mimeout, 0x0);
                if (result != 0)
                    throw Marshal.GetExceptionForHR(result);
                String mime = Marshal.PtrToStringUni(mimeout);
                // The string is copied into managed memory first, so freeing the COM allocation
                // here leaves the returned value intact.
                Marshal.FreeCoTaskMem(mimeout);
                return mime;
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante la determinazione del mime del file " + nomeFile + ".", ex);
            }
        }

        /// <summary>
        /// Reads the signer certificate embedded in an Authenticode-signed file and wraps it as an
        /// X509Certificate2.
        /// </summary>
        public static X509Certificate2 GetX509Certificate(String nomeFile)
        {
            try
            {
                return new X509Certificate2(X509Certificate.CreateFromSignedFile(nomeFile));
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante l'estrazione del certificato dal file " + nomeFile + ".", ex);
            }
        }

        /// <summary>
        /// Loads a certificate file opened with a password, such as a PKCS#12 file, using the
        /// default key set so a private key it contains can be used for signing.
        /// </summary>
        public static X509Certificate2 GetX509Certificate(String nomeFile, String password)
        {
            try
            {
                return new X509Certificate2(nomeFile, password, X509KeyStorageFlags.DefaultKeySet);
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante l'importazione del certificato dal file " + nomeFile + ".", ex);
            }
        }



        /// <summary>
        /// Returns true whenever the certificate's chain cannot be built and validated under the
        /// policy below, or when building it throws; a false result means Build succeeded.
        /// </summary>
        public static Boolean isSelfSignedCertificate(X509Certificate2 certificato)
        {
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationFlag = X509RevocationFlag.ExcludeRoot;
            // Offline mode uses only locally cached revocation data, and ExcludeRoot skips the
            // revocation check on the root itself.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.Offline;
            chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 1, 0);
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
            try
            {
                return !chain.Build(certificato);
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Reads the whole source into memory, builds a CMS signature that embeds the content, and
        /// writes the DER-encoded result to a free destination name.
        /// </summary>
        public static void Sign(String nomeFileOrigine,
                                String nomeFileDestinazione,
                                X509Certificate2 certificate,
                                Boolean eliminaFileOrigine)
        {
            try
            {
                Byte[] data = File.ReadAllBytes(nomeFileOrigine);
                ContentInfo content = new ContentInfo(data);
                // Passing false keeps the content inside the signature; VerificaFile depends on
                // this when it writes out ContentInfo.Content.
                SignedCms signedCms = new SignedCms(content, false);
                // The signer is identified by issuer and serial number; ComputeSignature needs the
                // certificate to carry a usable private key.
                CmsSigner signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificate);
                signedCms.ComputeSignature(signer);
                Byte[] encodedSigned = signedCms.Encode();
                nomeFileDestinazione = RinominaFile(nomeFileDestinazione);
                using (FileStream fsw = new FileStream(nomeFileDestinazione, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    fsw.Write(encodedSigned, 0, encodedSigned.Length);
                    fsw.Close();
                }
                // Deletion runs only after the signed file has been written; any earlier exception
                // skips it and the source remains.
                if (eliminaFileOrigine)
                    File.Delete(nomeFileOrigine);
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante la firma del file " + nomeFileOrigine, ex);
            }
        }

        /// <summary>
        /// Writes a zip archive holding one entry, named after the source file without its folder,
        /// at maximum compression, copying the data in chunks of bufferSize bytes.
        /// </summary>
        public static void Zip(String nomeFileOrigine, String nomeFileDestinazione, Int32 bufferSize = 2048)
        {
            try
            {
                using (FileStream fsr = new FileStream(nomeFileOrigine, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    nomeFileDestinazione = RinominaFile(nomeFileDestinazione);
                    using (FileStream fsw = new FileStream(nomeFileDestinazione, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        using (ZipOutputStream zos = new ZipOutputStream(fsw))
                        {
                            Byte[] buffer = new Byte[bufferSize];
                            ZipEntry zeFile = new ZipEntry(Path.GetFileName(nomeFileOrigine));
                            zeFile.DateTime = DateTime.Now;
                            zeFile.Size = fsr.Length;
                            zos.SetLevel(9);
                            zos.PutNextEntry(zeFile);
                            Int32 byteLetti;
                            // The last Read returns 0 and writes nothing, which ends the loop; a
                            // 5000-byte file with the default buffer reads 2048, 2048, 904 and
                            // then 0.
                            do
                            {
                                byteLetti = fsr.Read(buffer, 0, buffer.Length);
                                zos.Write(buffer, 0, byteLetti);
                            } while (byteLetti > 0);
                            zos.Close();
                            fsw.Close();
                            fsr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante la compressione del file " + nomeFileOrigine + ".", ex);
            }
        }

        /// <summary>
        /// Checks every source before creating the archive, then reads each file whole into memory,
        /// sets its size and CRC on the entry before writing it, and compresses all entries into
        /// one archive at level 9.
        /// </summary>
        private static void Zip(ICollection<String> srcFiles, String dstFile, Int32 bufferSize = 2048)
        {
            try
            {
                foreach (String f in srcFiles)
                {
                    // Because this check runs before the destination stream is opened, a missing
                    // source throws without creating or truncating dstFile.
                    if (!File.Exists(f))
                    {
                        throw new ArgumentException(String.Format("Il file {0} non esiste oppure non è accessibile.", f));
                    }
                }
                // One Crc32 object serves all files; Reset before each Update keeps a file's
                // checksum from including the previous file's bytes.
                Crc32 crc = new Crc32();
                using (FileStream fsw = new FileStream(dstFile, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (ZipOutputStream zso = new ZipOutputStream(fsw))
                    {
                        zso.SetLevel(9);
                        foreach (String f in srcFiles)
                        {
                            ZipEntry entry = new ZipEntry(Path.GetFileName(f));
                            entry.DateTime = DateTime.Now;

                            using (FileStream fsr = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.None))
                            {
                                Byte[] buffer = new Byte[fsr.Length];
                                fsr.Read(buffer, 0, buffer.Length);
                                entry.Size = fsr.Length;
                                fsr.Close();
                                
                                crc.Reset();
                                crc.Update(buffer);
                                entry.Crc = crc.Value;
                                
                                zso.PutNextEntry(entry);
                                zso.Write(buffer, 0, buffer.Length);
                            }
                        }
                        zso.Close();
                        fsw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Si è verificato un errore durante la compressione dei file {0}",
                    ExtensionMethod.ToString(srcFiles, ",")), ex);
            }
        }

        /// <summary>
        /// Extracts only the first entry of the archive into the destination folder, choosing a
        /// free name when a file of that name already exists.
        /// </summary>
        public static void UnZip(String nomeFileOrigine, String cartellaDestinazione, Int32 bufferSize = 2048)
        {
            try
            {
                using (FileStream fsr = new FileStream(nomeFileOrigine, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    using (ZipInputStream zis = new ZipInputStream(fsr))
                    {
                        // An archive with no entries makes ze null, so reading its Name fails and
                        // the catch wraps the error.
                        ZipEntry ze = zis.GetNextEntry();
                        String nomeFile = Path.Combine(cartellaDestinazione, ze.Name);
                        // Entry names that resolve outside the folder are rejected before anything
                        // is written; for example "..\x.txt" under C:\out resolves to C:\x.txt,
                        // which does not start with "C:\out\".
                        if (!IsInCartella(cartellaDestinazione, nomeFile))
                            throw new IOException(String.Format("Il nome del file {0} contenuto nell'archivio non è valido.", ze.Name));
                        nomeFile = RinominaFile(nomeFile);
                        using (FileStream fsw = new FileStream(nomeFile, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            Int32 byteLetti;
                            Byte[] buffer = new Byte[bufferSize];
                            do
                            {
                                byteLetti = zis.Read(buffer, 0, buffer.Length);
                                fsw.Write(buffer, 0, byteLetti);
                            } while (byteLetti > 0);
                            zis.Close();
                            fsw.Close();
                            fsr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante la decompressione del file " + nomeFileOrigine, ex);
            }
        }

        /// <summary>
        /// Resolves both paths to full form and compares them case-insensitively; an empty or null
        /// folder means the current directory.
        /// </summary>
        private static Boolean IsInCartella(String cartella, String percorso)
        {
            String cartellaCompleta = Path.GetFullPath(String.IsNullOrEmpty(cartella) ? "." : cartella);
            // The trailing separator keeps a sibling such as C:\outside\f from matching the folder
            // C:\out by prefix.
            if (!cartellaCompleta.EndsWith(Path.DirectorySeparatorChar.ToString()))
                cartellaCompleta += Path.DirectorySeparatorChar;
            return Path.GetFullPath(percorso).StartsWith(cartellaCompleta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the name unchanged when no such file exists; otherwise tries numbered names next
        /// to it until one is free, checking existence only, so the file is not reserved.
        /// </summary>
        public static String RinominaFile(String nomeFile)
        {
            String res = nomeFile;
            if (File.Exists(nomeFile))
            {
                Int32 contatore = 0;
                do
                {
                    String baseFile = Path.GetFileNameWithoutExtension(nomeFile);
                    String ext = Path.GetExtension(nomeFile);
                    // Moves every dotted part into the extension so the counter goes before the
                    // first dot: "a.zip.b7c" gives base "a" and extension ".zip.b7c".
                    while (Path.HasExtension(baseFile))
                    {
                        ext = Path.GetExtension(baseFile) + ext;
                        baseFile = Path.GetFileNameWithoutExtension(baseFile);
                    }
                    // The counter is padded to four digits and starts at 1, so the attempts run
                    // "a_0001.zip.b7c", "a_0002.zip.b7c" and so on; beyond 9999 the number simply
                    // grows wider.
                    String nomeFileTemp = String.Format("{0}_{1:D4}{2}", baseFile, ++contatore, ext);
                    res = Path.Combine(Path.GetDirectoryName(nomeFile), nomeFileTemp);
                } while (File.Exists(res));
            }
            return res;
        }

        /// <summary>
        /// Writes header, content and footer to the destination, replacing any file already there;
        /// a 100-byte source gives a 120-byte result.
        /// </summary>
        public static void AggiungiDelimitatori(String nomeFileOrigine, String nomeFileDestinazione, Boolean eliminaFileOrigine)
        {
            Byte[] fileOriginale;
            try
            {
                fileOriginale = File.ReadAllBytes(nomeFileOrigine);
                File.WriteAllBytes(nomeFileDestinazione, fileHeader.Concat(fileOriginale).Concat(fileFooter).ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante l'inserimento dei delimitatori del file " + nomeFileOrigine + ".", ex);
            }
            // Runs outside the try, so it is reached only after the write succeeded, and a failed
            // delete surfaces unwrapped.
            if (eliminaFileOrigine && File.Exists(nomeFileOrigine))
                File.Delete(nomeFileOrigine);
        }

        /// <summary>
        /// Cuts the header's length from the start and the footer's length from the end; the cut
        /// bytes are not compared with the markers.
        /// </summary>
        public static void RimuoviDelimitatori(String nomeFileOrigine, String nomeFileDestinazione)
        {
            Byte[] fileOriginale;
            try
            {
                fileOriginale = File.ReadAllBytes(nomeFileOrigine);
                // A 120-byte input gives 100 bytes; an input shorter than both markers makes
                // Take's count negative, which yields an empty output file.
                File.WriteAllBytes(nomeFileDestinazione, fileOriginale.Skip(fileHeader.Length).Take(fileOriginale.Length - fileHeader.Length - fileFooter.Length).ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante la rimozione dei delimitatori del file " + nomeFileOrigine + ".", ex);
            }
        }

        /// <summary>
        /// Decodes a CMS file, checks the signature, and writes the embedded content to a free
        /// destination name.
        /// </summary>
        public static void VerificaFile(String nomeFileOrigine, String nomeFileDestinazione)
        {
            // The read sits outside the try, so a missing or unreadable source throws its own
            // exception instead of the wrapped one.
            Byte[] fileOriginale = File.ReadAllBytes(nomeFileOrigine);
            try
            {
                SignedCms signedCms = new SignedCms();
                signedCms.Decode(fileOriginale);
                // Passing true checks only the signature value, without validating the signer's
                // certificate chain.
                signedCms.CheckSignature(true);
                nomeFileDestinazione = RinominaFile(nomeFileDestinazione);
                File.WriteAllBytes(nomeFileDestinazione, signedCms.ContentInfo.Content);
            }
            catch (CryptographicException ex)
            {
                throw new Exception("Decodifica incorretta nel file " + nomeFileOrigine + ".", ex);
            }
            catch (Exception ex)
            {
                throw new Exception("Si è verificato un errore durante la verifica del file " + nomeFileOrigine + ".", ex);
            }
        }
    }
}
