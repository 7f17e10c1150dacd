namespace Allemex.SMTP
{
    /// <summary>
    /// Common type of the MIME and S/MIME mail addresses.
    /// </summary>
    public interface IMailAddress
    {
    }
}
