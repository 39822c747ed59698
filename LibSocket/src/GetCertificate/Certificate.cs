/*
 * Builds an X509Certificate2 from PEM text held in three string properties, either from the
 * certificate alone or with an RSA private key attached. The instance method only picks one of two
 * static overloads by its flag. The full overload turns the certificate and key text into bytes
 * through Helpers, SSLPrivateKeyUtil and Crypto, then attaches the decoded key.
 */
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace GetCertificate
{
    public class Certificate
    {
        private string _publicCertificate;
        private string _privateKey;
        private string _password;
        
        public Certificate()
        {
        }

        public Certificate(string cert, string key, string password)
        {
            PublicCertificate = cert;
            PrivateKey = key;
            Password = password;
        }

        public string PublicCertificate
        {
            get { return _publicCertificate; }
            set { _publicCertificate = value; }
        }

        public string PrivateKey
        {
            get { return _privateKey; }
            set { _privateKey = value; }
        }
        
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// With certOnly true the key and password properties are ignored; otherwise all three
        /// properties are passed on.
        /// </summary>
        public X509Certificate2 GetCertificateFromPEMstring(bool certOnly)
        {
            if(certOnly)
            {
                return GetCertificateFromPEMstring(PublicCertificate);
            }
            else
            {
                return GetCertificateFromPEMstring(PublicCertificate, PrivateKey, Password);
            }
        }

        public static X509Certificate2 GetCertificateFromPEMstring(string publicCert)
        {
            // The whole PEM text, headers included, is handed to X509Certificate2 as UTF-8 bytes.
            return new X509Certificate2(Encoding.UTF8.GetBytes(publicCert));
        }

        public static X509Certificate2 GetCertificateFromPEMstring(string publicCert, string privateKey, string password)
        {
            var certBuffer = Helpers.GetBytesFromPEM(publicCert, PemStringType.Certificate);
            byte[] keyBuffer = null;
            // A null or empty password means the key is read as plain PEM of type RsaPrivateKey;
            // any other password sends the key text to SSLPrivateKeyUtil for decoding.
            if (string.IsNullOrEmpty(password))
            {
                keyBuffer = Helpers.GetBytesFromPEM(privateKey, PemStringType.RsaPrivateKey);
            }
            else
            {
                keyBuffer = SSLPrivateKeyUtil.DecodeOpenSSLPrivateKey(privateKey, password);
            }

            var certificate = new X509Certificate2(certBuffer, password);

            var rsaPrivKey = Crypto.DecodeRsaPrivateKey(keyBuffer);

            // The RSA key built by Crypto.DecodeRsaPrivateKey becomes the certificate's private
            // key.
            certificate.PrivateKey = rsaPrivKey;
            return certificate;
        }
        
    }
}
