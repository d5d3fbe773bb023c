/*
 * Holds a document id, service URL, token, username and message id as settable properties.
 */
namespace SOLLATRA.Desktop.UI
{
    class DigitalServices:IDigitalServices
    {
        public int DocumentId { get; set; }

        public string ServiceUrl { get; set; }

        public string Token { get; set; }

        public string Username { get; set; }

        public string MessageId { get; set; }
    }
}
