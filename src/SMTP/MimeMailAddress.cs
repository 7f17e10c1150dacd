using System.Net.Mail;

namespace Allemex.SMTP
{
    /// <summary>
    /// This is a MIME Mail Address Object from MIME Library.
    /// </summary>
    public class MimeMailAddress : MailAddress, IMailAddress
    {
        /// <summary>
        /// Creates a mail address from the given string.
        /// </summary>
        /// <param name="address">Email address.</param>
        public MimeMailAddress(string address) : base(address) { }
    }
}
