using System;
using System.Collections.ObjectModel;
using System.Net.Mail;

namespace Allemex.SMTP
{
    /// <summary>
    /// This is a MIME Attachment Collection Object that is mimicking the behavior of System.Net.Mail.AttachmentCollection.
    /// </summary>
    public class MimeAttachmentCollection : Collection<MimeAttachment>, IDisposable
    {
        /// <summary>
        /// Only code in this assembly can create the collection.
        /// </summary>
        internal MimeAttachmentCollection() { }

        /// <summary>
        /// Releases all system resources used by the System.Net.Mail.AttachmentCollection.
        /// </summary>
        public void Dispose()
        {
            // Each non-null attachment is disposed before the list is emptied, so no item can be
            // used once the collection is disposed.
            for (int i = 0; i < base.Items.Count; i++)
            {
                if (base.Items[i] != null)
                {
                    base.Items[i].Dispose();
                }
            }
            // Empties the list after every attachment has been released.
            base.Clear();
        }

        /// <summary>
        /// Removes an System.Net.Mail.Attachment from the System.Net.Mail.AttachmentCollection
        /// at the specified location.
        /// </summary>
        /// <param name="index"></param>
        protected override void RemoveItem(int index)
        {
            // A removed attachment is disposed here, so the caller must not use it after removal.
            if (base.Items[index] != null)
            {
                base.Items[index].Dispose();
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Walks backwards so the indexes still to be visited stay valid while each item is
            // removed.
            for (int i = base.Items.Count - 1; i >= 0; i--)
            {
                RemoveItem(i);
            }
            base.ClearItems();
        }

        /// <summary>
        /// Replace this System.Net.Mail.Attachment with a new attachment.
        /// </summary>
        /// <param name="index">The zero-based index of the System.Net.Mail.Attachment to replace.</param>
        /// <param name="item">The System.Net.Mail.Attachment that replaces the previous System.Net.Mail.Attachment.</param>
        protected override void SetItem(int index, MimeAttachment item)
        {
            // The replaced attachment is disposed before the new one is stored, so the old
            // instance must not be used afterwards.
            if (base.Items[index] != null)
            {
                base.Items[index].Dispose();
            }
            base.SetItem(index, item);
        }

        /// <summary>
        /// Adds a System.Net.Mail.Attachment to the System.Net.Mail.AttachmentCollection
        /// at the specified location.
        /// </summary>
        /// <param name="index">The index to insert the System.Net.Mail.Attachment.</param>
        /// <param name="item">The System.Net.Mail.Attachment to insert.</param>
        protected override void InsertItem(int index, MimeAttachment item)
        {
            base.InsertItem(index, item);
        }
    }
}
