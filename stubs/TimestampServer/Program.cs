// Stand-in for the RFC 3161 time-stamping authority (the TimestampUrl setting): answers time-stamp requests
// posted over HTTP on 127.0.0.1:PORT with BouncyCastle's TimeStampResponseGenerator, signed with a
// certificate it makes at start. Start: TimestampServer.exe PORT (tests may call Start in-process).
using System;
using System.Net;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace TimestampServer
{
    /// <summary>
    /// The signing certificate is self-signed and made anew at each start, so tokens verify only
    /// against a key that lives as long as this process, unlike a public time-stamping authority,
    /// whose certificate chains to a known root and stays the same between runs.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Tijdstempelserver op http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on http://127.0.0.1:port/ until the returned listener is stopped.</summary>
        public static HttpListener Start(int port)
        {
            var keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            var pair = keys.GenerateKeyPair();
            var name = new X509Name("CN=Test Tijdstempelserver");
            var certificateGenerator = new X509V3CertificateGenerator();
            certificateGenerator.SetSerialNumber(BigInteger.One);
            certificateGenerator.SetIssuerDN(name);
            certificateGenerator.SetSubjectDN(name);
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            certificateGenerator.SetPublicKey(pair.Public);
            certificateGenerator.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            var certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));

            var tokens = new TimeStampTokenGenerator(pair.Private, certificate, TspAlgorithms.Sha256, "1.2.3.4");
            tokens.SetCertificates(CollectionUtilities.CreateStore(new[] { certificate }));
            var responses = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);

            long serial = 0;
            return Stubs.Listener.Start(port, context =>
            {
                try
                {
                    var request = new TimeStampRequest(context.Request.InputStream);
                    // Token serial numbers start again at 1 in each process, whereas a real
                    // authority keeps them unique across restarts.
                    var response = responses.Generate(request, BigInteger.ValueOf(Interlocked.Increment(ref serial)), DateTime.UtcNow).GetEncoded();
                    context.Response.ContentType = "application/timestamp-reply";
                    context.Response.OutputStream.Write(response, 0, response.Length);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                    context.Response.StatusCode = 400;
                }
            });
        }
    }
}
