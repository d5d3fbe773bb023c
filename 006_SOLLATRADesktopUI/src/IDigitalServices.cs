namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// The portal session a document is fetched from and sent back to; the heartbeat replaces Token.
    /// </summary>
    public interface IDigitalServices
    {
        int DocumentId { get; set; }

        string ServiceUrl { get; set; }

        string Token { get; set; }

        string Username { get; set; }

        string MessageId { get; set; }
    }
}
