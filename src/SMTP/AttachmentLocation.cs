namespace Allemex.SMTP
{
    /// <summary>
    /// Where an attachment is placed in the message.
    /// </summary>
    public enum AttachmentLocation
    {
        Inline,
        Attachment
    }
}
