using System;
using System.IO;
using System.Net.Mail;

namespace Allemex.SMTP
{
    /// <summary>
    /// This is a MIME Attachment Object that is mimicking System.Net.Mail.Attachment.
    /// </summary>
    public class MimeAttachment : Attachment
    {
        /// <summary>
        /// Creates an attachment from the given file.
        /// </summary>
        /// <param name="fileName">Path of the file to attach.</param>
        public MimeAttachment(string fileName) : base(fileName) { }

        /// <summary>
        /// Attachment Location. Inline or Attachment.
        /// </summary>
        public AttachmentLocation Location { get; set; }

        /// <summary>
        /// Returns the name of the file content represented by this instance.
        /// </summary>
        public override string ToString()
        {
            // Name comes from the file name given to the base constructor, so the list shows file
            // names.
            return Name;
        }
    }
}
