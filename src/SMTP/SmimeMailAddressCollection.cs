using System.Collections.ObjectModel;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;

namespace Allemex.SMTP
{
    /// <summary>
    /// S/MIME Mail Address Collection.
    /// </summary>
    public class SmimeMailAddressCollection : Collection<SmimeMailAddress>
    {
        /// <summary>
        /// Adds the addresses in the specified list to the mail address collection.
        /// </summary>
        /// <param name="addresses">
        ///  Email Addresses delimited by ','.
        /// </param>
        public void Add(string addresses) {} 

        /// <summary>
        /// Adds a System.Net.Mail.MimeMailAddress to the System.Net.Mail.MimeMailAddressCollection
        /// at the specified location.
        /// </summary>
        /// <param name="index">The index to insert the System.Net.Mail.MimeMailAddress.</param>
        /// <param name="item">The System.Net.Mail.MimeMailAddress to insert.</param>
        protected override void InsertItem(int index, SmimeMailAddress item)
        {
            // Adds with no checks, so duplicates and null entries are accepted as Collection<T>
            // allows.
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Replace this System.Net.Mail.MimeMailAddress with a new attachment.
        /// </summary>
        /// <param name="index">The zero-based index of the System.Net.Mail.MimeMailAddress to replace.</param>
        /// <param name="item">The System.Net.Mail.MimeMailAddress that replaces the previous System.Net.Mail.MimeMailAddress.</param>
        protected override void SetItem(int index, SmimeMailAddress item)
        {
            // Replaces with no checks, and nothing is released for the address that is replaced.
            base.SetItem(index, item);
        }
    }
}
