using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace welvidex.Utils
{
    /// <summary>
    /// The certificates of the user's personal store that can sign.
    /// </summary>
    public static class X509StoreManager
    {
        /// <summary>
        /// The personal certificates with a private key whose key usage, when stated, allows a
        /// digital signature.
        /// </summary>
        public static List<X509Certificate2> LoadCertificates()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                return store.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey && perFirma(c)).ToList();
            }
            finally
            {
                store.Close();
            }
        }

        private static bool perFirma(X509Certificate2 cert)
        {
            X509KeyUsageExtension uso = cert.Extensions.OfType<X509KeyUsageExtension>().FirstOrDefault();
            return uso == null || (uso.KeyUsages & (X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation)) != 0;
        }

        /// <summary>
        /// False when the store already holds the certificate.
        /// </summary>
        public static bool ImportCertificate(X509Certificate2 cert, StoreLocation location)
        {
            X509Store store = new X509Store(StoreName.My, location);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                if (store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false).Count > 0)
                    return false;
                store.Add(cert);
                CspParameters contenitore = contenitoreMono(cert);
                if (contenitore != null && cert.HasPrivateKey)
                {
                    using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(contenitore))
                    {
                        rsa.ImportParameters(((RSA)cert.PrivateKey).ExportParameters(true));
                        rsa.PersistKeyInCsp = true;
                    }
                }
                return true;
            }
            finally
            {
                store.Close();
            }
        }

        public static void DeleteCertificate(X509Certificate2 cert, StoreLocation location)
        {
            X509Store store = new X509Store(StoreName.My, location);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                store.Remove(cert);
                CspParameters contenitore = contenitoreMono(cert);
                if (contenitore != null)
                {
                    using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(contenitore))
                        rsa.PersistKeyInCsp = false;
                }
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Under Mono the store keeps the certificate without its private key, and gives a stored
        /// certificate the key held in the container named after the certificate's hash (as Mono
        /// computes it). Null elsewhere: there the store keeps the key itself.
        /// </summary>
        private static CspParameters contenitoreMono(X509Certificate2 cert)
        {
            Type certificatoMono = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            if (certificatoMono == null)
                return null;
            byte[] hash = (byte[])certificatoMono.GetProperty("Hash").GetValue(Activator.CreateInstance(certificatoMono, cert.RawData));
            return new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") };
        }
    }
}
