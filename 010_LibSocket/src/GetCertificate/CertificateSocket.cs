using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace GetCertificate
{
    /// <summary>
    /// Certificate
    /// </summary>
    public class CertificateSocket
    {
        /// <summary>
        /// Get Certificate
        /// </summary>
        /// <returns></returns>
        public X509Certificate2 GetServerCertificate()
        {
            // Despite the names, certPath and privKeyPath hold the PEM text itself, not file
            // paths.
            string certPath = "";
            string privKeyPath = "";
            // The password stays empty, so only the unencrypted key path is used.
            string password = "";

            MemoryStream cert = new MemoryStream(LibSocket.Resource_SSL.ServerCert);
            Stream privateKey = new MemoryStream(LibSocket.Resource_SSL.ServerRsaKey);
            
            // Disposing the reader also closes the underlying MemoryStream.
            using (TextReader reader = new StreamReader(cert))
                certPath = reader.ReadToEnd();

            using (TextReader reader = new StreamReader(privateKey))
                privKeyPath = reader.ReadToEnd();

            var cer = new Certificate(certPath, privKeyPath, password);
            try
            {
                // If the key resource is empty, the certificate is returned without a private key.
                if (string.IsNullOrEmpty(cer.PrivateKey))
                {
                    return cer.GetCertificateFromPEMstring(true);
                }
                else
                {
                    return cer.GetCertificateFromPEMstring(false);
                }
                
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(string.Format("An error occure during certificate creation: Error {0}", ex.Message));
            }
        }
    }
}
