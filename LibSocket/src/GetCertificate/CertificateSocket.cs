/*
 * Reads the server certificate and RSA key, stored as embedded byte resources, as text and turns
 * them into an X509Certificate2 through Certificate. With no key text only the certificate is
 * loaded, and any failure is rethrown as a plain Exception.
 */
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
            string certPem = "";
            string keyPem = "";
            // Left empty, so the key takes the plain PEM path in Certificate rather than password
            // decoding.
            string password = "";

            MemoryStream cert = new MemoryStream(LibSocket.Resource_SSL.ServerCert);
            Stream privateKey = new MemoryStream(LibSocket.Resource_SSL.ServerRsaKey);
            
            using (TextReader reader = new StreamReader(cert))
                certPem = reader.ReadToEnd();

            using (TextReader reader = new StreamReader(privateKey))
                keyPem = reader.ReadToEnd();

            var cer = new Certificate(certPem, keyPem, password);
            try
            {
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
                // Only the inner exception's message is kept in the new exception's text.
                throw new Exception(string.Format("An error occure during certificate creation: Error {0}", ex.Message));
            }
        }
    }
}
