// Stand-in for SecureBlackbox's SBTSPClient, SBHTTPTSPClient and SBHTTPSClient units: the RFC 3161 time-stamp
// client that the Signer (004) gives a signature handler, which posts a time-stamp query to URL and hands back the
// token (on BouncyCastle), and the HTTPS client with the connection error that the UI (006) catches. Written from
// the callers; TElClientTSPInfo, which only the 008 wrappers pass on, is plain.
using System;
using System.Net;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Tsp;
using SBHTTPSClient;
using SBPDFCore;

namespace SBTSPClient
{
    public class TElCustomTSPClient : IDisposable
    {
        public int HashAlgorithm { get; set; }

        internal virtual byte[] Timestamp(byte[] digest) => throw new EElPDFError(0, "This TSP client cannot send requests");

        public void Dispose() { }
    }

    public class TElClientTSPInfo { }
}

namespace SBHTTPSClient
{
    public class TElHTTPSClient : IDisposable
    {
        public void Dispose() { }
    }

    public class EElHTTPSConnectionShutdownError : Exception
    {
        public EElHTTPSConnectionShutdownError(string message, Exception inner) : base(message, inner) { }
    }
}

namespace SBHTTPTSPClient
{
    public class TElHTTPTSPClient : SBTSPClient.TElCustomTSPClient
    {
        public TElHTTPSClient HTTPClient { get; set; }
        public string URL { get; set; }

        /// <summary>The query's imprint algorithm follows the digest: SHA-1 for 20 bytes, SHA-256 otherwise.</summary>
        internal override byte[] Timestamp(byte[] digest)
        {
            var generator = new TimeStampRequestGenerator();
            generator.SetCertReq(true);
            var request = generator.Generate(digest.Length == 20 ? TspAlgorithms.Sha1 : TspAlgorithms.Sha256, digest, BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            byte[] reply;
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/timestamp-query";
                    reply = client.UploadData(URL, request.GetEncoded());
                }
            }
            catch (WebException e)
            {
                throw new EElHTTPSConnectionShutdownError("Connection to " + URL + " failed: " + e.Message, e);
            }
            var response = new TimeStampResponse(reply);
            response.Validate(request);
            return response.TimeStampToken?.GetEncoded() ?? throw new EElPDFError(0, "The time-stamping authority refused: " + response.GetStatusString());
        }
    }
}
