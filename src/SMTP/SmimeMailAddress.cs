using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;

namespace Allemex.SMTP
{
    /// <summary>
    /// This is an S/MIME Mail Address Object.
    /// </summary>
    public class SmimeMailAddress : MailAddress, IMailAddress
    {
        /// <summary>
        /// Creates an S/MIME mail address with its certificates.
        /// </summary>
        /// <param name="address">Email address.</param>
        /// <param name="signingCertificate">Certificate used to sign messages.</param>
        /// <param name="encryptionCertificate">Certificate used to encrypt messages to this address.</param>
        public SmimeMailAddress(string address, X509Certificate2 signingCertificate, X509Certificate2 encryptionCertificate)
            : base(address)
        {
            // Both certificates are stored as given. Null is not checked, and nothing outside this
            // constructor can change them because the setters are private.
            SigningCertificate = signingCertificate;
            EncryptionCertificate = encryptionCertificate;
        }

        /// <summary>
        /// Contains certificate used to sign messages.
        /// </summary>
        public X509Certificate2 SigningCertificate { get; private set; }

        /// <summary>
        /// Contains certificate used to encrypt messages to this address.
        /// </summary>
        public X509Certificate2 EncryptionCertificate { get; private set; }
    }
}
